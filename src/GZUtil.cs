/*
 * Keeps one process-wide map of links; saving an existing key overwrites it, and reading a missing
 * key throws KeyNotFoundException.
 */
using System.Collections.Generic;

namespace GameZone
{
    public static class GZUtil
    {
        static Dictionary<string, string> links = new();

        public static void SaveGZLink(string key, string link) => links[key] = link;

        public static string GetGZLink(string key) => links[key];
    }
}
