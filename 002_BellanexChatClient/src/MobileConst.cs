/*
 * Fixed names for the client's data folder and its info file, and for the login, connection,
 * view-model database, image cache, timestamp and device-token files, plus two app-wide constants.
 * Being const, each value is copied into every assembly that uses it, so changing one needs those
 * assemblies rebuilt.
 */
using System;

namespace Bellanex.ChatClient
{
   public static class MobileConst
   {
      public const String UserDataDirectory = "UD";
      public const String UserDataDirectoryInfoFile = "UserDataDir.txt";

      public const String LoginFileName = "login.data";
      public const String ConnectionConfigFileName = "connection.data";
      public const String ViewModeldbFilename = "vm.db";

      public const String ImageCacheFolder = "ImageCache";
      public const String MsgTimestampFilename = "ts.txt";
      public const String DeviceTokenFile = "dt.txt";

      public const String AppID = "YOUR_APP_ID";

      public const Int64 ReservedUidRange = 99999;
   }
}
