using System;
using System.Globalization;
using SCStandard;
using Teigha.DatabaseServices;

namespace braraVia.Analyse
{
    /// <summary>
    /// The settings of the island search (settings section INSELN).
    /// </summary>
    public class IslandSettings
    {
        /// <summary>How the islands are searched (METHODE).</summary>
        public IslandSettingsType Method { get; set; }
        /// <summary>The distance by which the outline is moved outwards for UsingOffset (ABSTAND).</summary>
        public double Offset { get; set; }
        /// <summary>The angle in degrees in which arcs are split into points (SEGMENTWINKEL).</summary>
        public double AngleForSegmentation { get; set; }
        /// <summary>Draws the moved outlines, to check them (OFFSETLINIEN = 1).</summary>
        public bool CreateOffsetPlinesForDebug { get; set; }

        /// <summary>
        /// The island settings for the drawing: the stored settings of the user.
        /// </summary>
        public static IslandSettings FromDatabase(Database db)
        {
            IslandSettings settings = new IslandSettings();
            IslandSettingsType method;
            settings.Method = Enum.TryParse(SCStd.GetUserSettingAsString("INSELN", "METHODE"), out method) ? method : IslandSettingsType.UsingOffset;
            settings.Offset = ToDouble(SCStd.GetUserSettingAsString("INSELN", "ABSTAND"));
            settings.AngleForSegmentation = ToDouble(SCStd.GetUserSettingAsString("INSELN", "SEGMENTWINKEL"));
            settings.CreateOffsetPlinesForDebug = SCStd.GetUserSettingAsInt("INSELN", "OFFSETLINIEN") == 1;
            return settings;
        }

        private static double ToDouble(string value)
        {
            double d;
            return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
        }
    }
}
