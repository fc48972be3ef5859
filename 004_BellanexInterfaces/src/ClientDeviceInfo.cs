/*
 * Plain data holder for a client device's identifiers, model, version and platform, all as
 * strings.
 */
using System;

namespace Bellanex.Interfaces
{
    public class ClientDeviceInfo
    {
        public string DeviceID;
        public string Model;
        public string Version;
        public string VersionNumber;
        public string Platform;
        public string Idiom;
    };
}
