/*
 * Defines the shapes that Json.NET fills from the games JSON: a root object with four category
 * lists, each holding game entries. Flags, counts, ratings and dates are kept as raw strings, so
 * any code using them as numbers or booleans must parse them first.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
namespace GameZone.Models
{
    public class GameZoneModel
    {
        public List<GameDetails> Sports { get; set; }
        public List<GameDetails> Action { get; set; }
        public List<GameDetails> Cars { get; set; }
        public List<GameDetails> Quiz { get; set; }
    }

    public class GameDetails
    {
        public int ID { get; set; }
        public string Content { get; set; }
        public string Thumbnail { get; set; }
        public string Thumbnail_Large { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Kept as text, not bool: the value is passed on exactly as it appears in the JSON.
        /// </summary>
        public string isPremium { get; set; }
        public string Description { get; set; }
        public string Regdate { get; set; }
        public string PlayCount { get; set; }
        public string isFavorite { get; set; }
        public string avrate { get; set; }
        public string ownrate { get; set; }
        public string type { get; set; }
        /// <summary>
        /// Any display that falls back to ToString shows Title, which is null when the JSON entry
        /// has no title.
        /// </summary>
        public override string ToString() => Title;
    }
}
