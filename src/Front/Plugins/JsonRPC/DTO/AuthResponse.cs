/*
 * Reports session state and working mode, together with the version of the executing assembly
 * split into four integers.
 */
using System;
using System.Reflection;
using LormeDor.DALTATO.Plugins.Back.Enums;

namespace LormeDor.Front.Plugins.JsonRPC.DTO
{
    public class AuthResponse
    {
        public bool SessionState { get; set; }
        public WorkingState WorkingMode { get; set; }
        private Version version { get; } = Assembly.GetExecutingAssembly().GetName().Version;

        public int Major => version.Major;
        public int Minor => version.Minor;
        public int Patch => version.Build;
        /// <summary>
        /// MinorRevision holds only the low 16 bits of the assembly's revision number.
        /// </summary>
        public int Revision => version.MinorRevision;
    }
}
