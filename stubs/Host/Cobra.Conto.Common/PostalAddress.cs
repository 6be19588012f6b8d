// Stand-in for the host framework: postal address texts.
using System;

namespace Cobra.Conto.Common
{
    public static class PostalAddress
    {
        /// <summary>"zip city, region, street", leaving out the empty parts.</summary>
        public static string MakeOneLine(string zip, string region, string city, string street)
        {
            string[] parts = { (zip + " " + city).Trim(), region, street };
            return string.Join(", ", Array.FindAll(parts, p => !string.IsNullOrEmpty(p)));
        }

        /// <summary>Fills the format's [ZIP], [REGION], [CITY], [STREET] and [NL] (new line) tokens.</summary>
        public static string Make(string format, string zip, string region, string city, string street)
        {
            return format.Replace("[ZIP]", zip).Replace("[REGION]", region).Replace("[CITY]", city)
                .Replace("[STREET]", street).Replace("[NL]", Environment.NewLine);
        }
    }
}
