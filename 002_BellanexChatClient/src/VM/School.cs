/*
 * A SQLite school row keyed by SchooldID. It is created from an API school record by an implicit
 * cast that copies the ID, the display name and the user's roles in that school.
 */
using System;
using Bellanex.Interfaces;
using SQLite;
using AccessPoint.API.Models;

namespace Bellanex.ChatClient.VM
{
   [Table("School")]
   public class School
   {
      [PrimaryKey]
      public Int64 SchooldID { get; set; }

      public String DisplayName { get; set; }

      public UserRoleInSchool Roles { get; set; }

      public static implicit operator School(APISchool response) =>
         new School()
         {
            SchooldID = response.SchoolID,
            DisplayName = response.DisplayName,
            Roles = response.Roles
         };
   }
}
