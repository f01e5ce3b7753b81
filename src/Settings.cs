/*
 * An abstract settings base. The constructor applies defaults and then sets DefaultLocalTime to
 * the local time zone, so that zone replaces any default set earlier.
 */
using System;
using Brimeto.Ag.FarmModel.Extensions;

namespace Brimeto.Ag.FarmModel
{
    public abstract class Settings
    {
        public Settings()
        {
            this.SetDefaultValues();
            this.DefaultLocalTime = System.TimeZoneInfo.Local;
        }

        public static string TempPath { get; set; }

        /// <summary>
        /// TempPath is shared by all instances and starts as the system temp folder; SampleList
        /// creates its files there.
        /// </summary>
        static Settings()
        {
            TempPath = System.IO.Path.GetTempPath();
        }

        public TimeZoneInfo DefaultLocalTime { get; set; }
        public UnitSystem UnitSystem { get; set; }
    }
}
