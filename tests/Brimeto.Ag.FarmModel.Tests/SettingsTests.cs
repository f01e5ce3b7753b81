/*
 * Checks that a Settings subclass gets its defaults on construction: from [DefaultValue], from a
 * static property named by [StaticDefaultValue], the type's default for a property without an
 * attribute, and the local time zone for DefaultLocalTime. GetProperties also lists the subclass's
 * own properties.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Brimeto.Ag.FarmModel.Extensions;
using Xunit;

namespace Brimeto.Ag.FarmModel.Tests
{
    public class SettingsTests
    {
        private class ExportSettings : Settings
        {
            /// <summary>
            /// Found through the name string in the attribute below, so the two must stay the same.
            /// </summary>
            public static string DefaultFolder => "exports";

            [DefaultValue(UnitSystem.US)]
            public UnitSystem ExportUnits { get; set; }

            [StaticDefaultValue(typeof(ExportSettings), "DefaultFolder")]
            public string Folder { get; set; }

            public int Retries { get; set; }
        }

        [Fact]
        public void SubclassGetsItsDefaultValuesAndTheLocalTimeZone()
        {
            var settings = new ExportSettings();

            Assert.Equal(UnitSystem.US, settings.ExportUnits);
            Assert.Equal("exports", settings.Folder);
            Assert.Equal(0, settings.Retries);
            Assert.Equal(TimeZoneInfo.Local, settings.DefaultLocalTime);
            Assert.Contains("Retries", settings.GetProperties().Select(o => o.Name));
        }
    }
}
