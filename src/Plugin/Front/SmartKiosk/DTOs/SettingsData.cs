/*
 * Holds twelve settings as public mutable fields with no defaults or checks, so an unset int reads
 * as zero and an unset string as null.
 */
using System;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs
{
    public class SettingsData
    {
        public string ServerAddress;
        public string ServerToken;
        public int Timeout;
        public string Version;
        public string PipeName;
        public int Threshold;
        public string IikoServerAddress;
        public int RetryCount;
        public int SyncMinutesCount;
        public string SentryKey;
        public string UserName;
        public string Password;
    }
}
