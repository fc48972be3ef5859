/*
 * Flags enum: roles combine bitwise, so Teacher plus Parent is 5.
 */
using System;

namespace Bellanex.Interfaces
{
    [Flags]
    public enum UserRoleInSchool
    {
        None = 0,
        Teacher = 1,
        Student = 2,
        Parent = 4
    }
}
