/*
 * Describes the push target a device reports: platform, provider name and device token. It gives
 * these objects value equality over all three fields, with a hash built from the same fields, so
 * equal instances land together in hash-based collections.
 */
using System;
using System.Collections.Generic;

namespace Bellanex.Interfaces
{
    /// <summary>
    /// Sequential codes, not bit flags: 0x03 is its own platform, not IOS combined with Android.
    /// </summary>
    public enum Platform
    {
        IOS = 0x01,
        Android = 0x02,
        AndroidChina = 0x03,
        AndroidNonChina = 0x04,
    }
    

    /// <summary>
    /// 从device 上报push 平台，deviceToken 和 Provider 名字
    /// </summary>
    public class DevicePushInfo:IEquatable<DevicePushInfo>
    {
        public Platform Platform { get; set; }

        private string _provider;
        public string Provider {
            get { return _provider; }
            set {
                // Assigning null stores an empty string, so null and empty providers compare and
                // hash alike; a provider that is never assigned stays null.
                _provider = value != null ? value : "";
            }
        }

        public string DeviceToken { get; set; }

        public override bool Equals(object obj)
        {
            // Any object that is not a DevicePushInfo becomes null through as and is then
            // rejected.
            return this.Equals(obj as DevicePushInfo);
        }

        public bool Equals (DevicePushInfo other)
        {
            if (other != null &&
                this.Platform == other.Platform && 
                System.String.Compare(this.Provider, other.Provider)==0 &&
                System.String.Compare(this.DeviceToken, other.DeviceToken)==0)
            {
                return true;
            }
            return false;
        }
        public override int GetHashCode()
        {
            // The multiply-add chain overflows by design; unchecked makes it wrap instead of
            // throwing in a checked build.
            unchecked
            {
                int hash = 1052656350;
                hash = hash * -1521134295 + this.Platform.GetHashCode();
                hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.Provider);
                // All three inputs are settable, so changing an instance used as a dictionary key
                // or set member changes its hash.
                hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.DeviceToken);
                return hash;
            }
        }
    }
}
