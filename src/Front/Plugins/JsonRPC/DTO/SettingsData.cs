/*
 * Settings record made of public fields with no JSON attributes, so serializers use the field
 * names; it holds server, timing, retry and credential values.
 */
using System;
using System.Net.NetworkInformation;
using Newtonsoft.Json;

namespace LormeDor.Front.Plugins.JsonRPC.DTO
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
