/*
 * Builds a fixed, in-memory catalogue of spoken phrases, each a Guide that pairs a plain key with
 * an audio resource value and a category resource value. Everything is created once by the static
 * constructor and published through a single read-only-from-outside property, so callers only read
 * the list and never call an initialiser. The entries come from three audio resource classes
 * (audio1, audio2, audio3) and the language resource class. Order in the list is the order written
 * below, grouped by category. Each entry also carries a search string built from its audio and
 * category text.
 */
using Kampot.Models;
using System.Collections.Generic;

namespace Kampot.Data
{
    /// <summary>
    /// Holds no instance state and cannot be instantiated, so the list behind Languages is shared
    /// by every caller in the process. Any code that adds, removes or replaces items in that list
    /// changes what all other readers see, because the property hands out the same List object each
    /// time and nothing here copies it. There are 48 entries spread over nine categories: social
    /// 13, food 11, school 6, visit 8, shopping 4, nature 3, and one each for city, animal and
    /// help.
    /// </summary>
    public static class LanguageData
    {
        /// <summary>
        /// The private setter means only this class can assign the reference, and it does so
        /// exactly once, in the static constructor. The declared type is IList&lt;Guide&gt;, but
        /// the object is a List&lt;Guide&gt;, so callers can index it and can also change its
        /// contents. Reading the property before anything else in the class is touched still works,
        /// because the runtime runs the static constructor first. It is never null after that
        /// constructor finishes.
        /// </summary>
        public static IList<Guide> Languages { get; private set; }

        /// <summary>
        /// The runtime runs a static constructor once per type, before the first access to any
        /// static member, so the list is in place the first time Languages is read. Every resource
        /// property is read a single time here and the resulting strings are stored in the Guide
        /// objects. Later changes to what those resource properties would return, for example after
        /// a culture change, do not reach these entries. If any resource read throws, type
        /// initialisation fails and every later access to LanguageData fails with
        /// TypeInitializationException.
        /// </summary>
        static LanguageData()
        {
            // Entries are listed category by category: social, food, school, then single city and
            // animal entries, nature, shopping, visit and help. List<T> keeps insertion order, so
            // this is the order callers see when they enumerate or index the list. Inserting a new
            // phrase in the middle shifts the index of every later entry, which matters to any
            // code that stores positions. The audio class varies within a category: shopping mixes
            // audio2 and audio3, and school uses audio1 while food uses audio2.
            Languages = new List<Guide>
            {
                new Guide
                {
                    // Name is a literal key, not a resource lookup, so it stays the same whatever
                    // text the resources hold, and every entry has a different one. ImageUrl is
                    // the same "speaker.png" for all 48 entries. Keyword joins the audio text and
                    // the category text with no separator. If the audio value were "A" and the
                    // category value "B", Keyword would be "AB", so a substring search finds
                    // either part. C# treats a null operand of string + as empty, so Keyword is
                    // never null even if one resource returned null.
                    Name = "hello",
                    AudioName = Resources.audio1.audioHello,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_social,
                    Keyword = Resources.audio1.audioHello + Resources.language.cat_social
                },
                new Guide
                {
                    Name = "thank_you",
                    AudioName = Resources.audio1.audioThankyou,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_social,
                    Keyword = Resources.audio1.audioThankyou + Resources.language.cat_social
                },
                new Guide
                {
                    Name = "howareyou",
                    AudioName = Resources.audio1.audioHowAreYou,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_social,
                    Keyword = Resources.audio1.audioHowAreYou + Resources.language.cat_social
                },
                new Guide
                {
                    Name = "whatisyourname",
                    AudioName = Resources.audio1.audioWhatIsYourName,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_social,
                    Keyword = Resources.audio1.audioWhatIsYourName + Resources.language.cat_social
                },
                new Guide
                {
                    Name = "please_help",
                    AudioName = Resources.audio1.audioPleasehelp,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_social,
                    Keyword = Resources.audio1.audioPleasehelp + Resources.language.cat_social
                },
                new Guide
                {
                    Name = "family",
                    AudioName = Resources.audio1.audioFamily,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_social,
                    Keyword = Resources.audio1.audioFamily + Resources.language.cat_social
                },
                new Guide
                {
                    Name = "working",
                    AudioName = Resources.audio1.audioWorking,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_social,
                    Keyword = Resources.audio1.audioWorking + Resources.language.cat_social
                },
                new Guide
                {
                    Name = "diligent",
                    AudioName = Resources.audio1.audioDiligent,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_social,
                    Keyword = Resources.audio1.audioDiligent + Resources.language.cat_social
                },
                new Guide
                {
                    Name = "today",
                    AudioName = Resources.audio1.audioToday,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_social,
                    Keyword = Resources.audio1.audioToday + Resources.language.cat_social
                },
                new Guide
                {
                    Name = "tomorrow",
                    AudioName = Resources.audio1.audioTomorrow,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_social,
                    Keyword = Resources.audio1.audioTomorrow + Resources.language.cat_social
                },
                new Guide
                {
                    Name = "sleep",
                    AudioName = Resources.audio1.audioSleep,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_social,
                    Keyword = Resources.audio1.audioSleep + Resources.language.cat_social
                },
                new Guide
                {
                    Name = "play",
                    AudioName = Resources.audio1.audioPlay,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_social,
                    Keyword = Resources.audio1.audioPlay + Resources.language.cat_social
                },
                new Guide
                {
                    Name = "howoldareyou",
                    AudioName = Resources.audio1.audioHowOldAreYou,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_social,
                    Keyword = Resources.audio1.audioHowOldAreYou + Resources.language.cat_social
                },

                new Guide
                {
                    Name = "water",
                    AudioName = Resources.audio2.audioWater,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_food,
                    Keyword = Resources.audio2.audioWater + Resources.language.cat_food
                },
                new Guide
                {
                    Name = "delicious",
                    AudioName = Resources.audio2.audioDelicious,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_food,
                    Keyword = Resources.audio2.audioDelicious + Resources.language.cat_food
                },
                new Guide
                {
                    Name = "pepper",
                    AudioName = Resources.audio2.audioPepper,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_food,
                    Keyword = Resources.audio2.audioPepper + Resources.language.cat_food
                },
                new Guide
                {
                    Name = "rice",
                    AudioName = Resources.audio2.audioRice,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_food,
                    Keyword = Resources.audio2.audioRice + Resources.language.cat_food
                },
                new Guide
                {
                    Name = "rice_notcooked",
                    AudioName = Resources.audio2.audioRice_notcooked,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_food,
                    Keyword = Resources.audio2.audioRice_notcooked + Resources.language.cat_food
                },
                new Guide
                {
                    Name = "fish",
                    AudioName = Resources.audio2.audioFish,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_food,
                    Keyword = Resources.audio2.audioFish + Resources.language.cat_food
                },
                new Guide
                {
                    Name = "vegetables",
                    AudioName = Resources.audio2.audioVegetables,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_food,
                    Keyword = Resources.audio2.audioVegetables + Resources.language.cat_food
                },
                new Guide
                {
                    Name = "bread",
                    AudioName = Resources.audio2.audioBread,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_food,
                    Keyword = Resources.audio2.audioBread + Resources.language.cat_food
                },
                new Guide
                {
                    Name = "pineapple",
                    AudioName = Resources.audio2.audioPineapple,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_food,
                    Keyword = Resources.audio2.audioPineapple + Resources.language.cat_food
                },
                new Guide
                {
                    Name = "mango",
                    AudioName = Resources.audio2.audioMango,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_food,
                    Keyword = Resources.audio2.audioMango + Resources.language.cat_food
                },
                new Guide
                {
                    Name = "banana",
                    AudioName = Resources.audio2.audioBanana,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_food,
                    Keyword = Resources.audio2.audioBanana + Resources.language.cat_food
                },

                new Guide
                {
                    Name = "school",
                    AudioName = Resources.audio1.audioSchool,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_school,
                    Keyword = Resources.audio1.audioSchool + Resources.language.cat_school
                },
                new Guide
                {
                    Name = "goodafternoonteacher",
                    AudioName = Resources.audio1.audioGoodAfternoonTeacher,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_school,
                    Keyword = Resources.audio1.audioGoodAfternoonTeacher + Resources.language.cat_school
                },
                new Guide
                {
                    Name = "goodbyeteacher",
                    AudioName = Resources.audio1.audioGoodByeTeacher,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_school,
                    Keyword = Resources.audio1.audioGoodByeTeacher + Resources.language.cat_school
                },
                new Guide
                {
                    Name = "onetoten",
                    AudioName = Resources.audio1.audioNumbers1to10,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_school,
                    Keyword = Resources.audio1.audioNumbers1to10 + Resources.language.cat_school
                },
                new Guide
                {
                    Name = "book",
                    AudioName = Resources.audio1.audioBook,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_school,
                    Keyword = Resources.audio1.audioBook + Resources.language.cat_school
                },
                new Guide
                {
                    Name = "whereisyourschool",
                    AudioName = Resources.audio1.audioWhereIsYourSchool,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_school,
                    Keyword = Resources.audio1.audioWhereIsYourSchool + Resources.language.cat_school
                },

                new Guide
                {
                    Name = "house",
                    AudioName = Resources.audio1.audioHouse,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_city,
                    Keyword = Resources.audio1.audioHouse + Resources.language.cat_city
                },
                new Guide
                {
                    Name = "dog",
                    AudioName = Resources.audio1.audioDog,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_animal,
                    Keyword = Resources.audio1.audioDog + Resources.language.cat_animal
                },
                new Guide
                {
                    Name = "river",
                    AudioName = Resources.audio1.audioRiver,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_nature,
                    Keyword = Resources.audio1.audioRiver + Resources.language.cat_nature
                },
                new Guide
                {
                    Name = "sun",
                    AudioName = Resources.audio1.audioSun,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_nature,
                    Keyword = Resources.audio1.audioSun + Resources.language.cat_nature
                },
                new Guide
                {
                    Name = "wind",
                    AudioName = Resources.audio1.audioWind,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_nature,
                    Keyword = Resources.audio1.audioWind + Resources.language.cat_nature
                },

                new Guide
                {
                    Name = "market",
                    AudioName = Resources.audio2.audioMarket,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_shopping,
                    Keyword = Resources.audio2.audioMarket + Resources.language.cat_shopping
                },
                new Guide
                {
                    Name = "howmuchisthis",
                    AudioName = Resources.audio2.audioHowmuchisthis,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_shopping,
                    Keyword = Resources.audio2.audioHowmuchisthis + Resources.language.cat_shopping
                },
                new Guide
                {
                    Name = "night_market",
                    AudioName = Resources.audio3.audioNightMarket,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_shopping,
                    Keyword = Resources.audio3.audioNightMarket + Resources.language.cat_shopping
                },
                new Guide
                {
                    Name = "bokor_night_market",
                    AudioName = Resources.audio3.audioBokorNightMarket,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_shopping,
                    Keyword = Resources.audio3.audioBokorNightMarket + Resources.language.cat_shopping
                },

                new Guide
                {
                    Name = "pleasedrivemethere",
                    AudioName = Resources.audio3.audioPleaseDriveMeThere,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_visit,
                    Keyword = Resources.audio3.audioPleaseDriveMeThere + Resources.language.cat_visit
                },
                new Guide
                {
                    Name = "whatisthepriceofthisroom",
                    AudioName = Resources.audio3.audioWhatIsThePriceOfThisRoom,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_visit,
                    Keyword = Resources.audio3.audioWhatIsThePriceOfThisRoom + Resources.language.cat_visit
                },
                new Guide
                {
                    Name = "rentamotorbike",
                    AudioName = Resources.audio3.audioRentaMotorbike,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_visit,
                    Keyword = Resources.audio3.audioRentaMotorbike + Resources.language.cat_visit
                },
                new Guide
                {
                    Name = "gasoline",
                    AudioName = Resources.audio3.audioGasoline,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_visit,
                    Keyword = Resources.audio3.audioGasoline + Resources.language.cat_visit
                },
                new Guide
                {
                    Name = "durian_roundabout",
                    AudioName = Resources.audio3.audioDurianRoundabout,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_visit,
                    Keyword = Resources.audio3.audioDurianRoundabout + Resources.language.cat_visit
                },
                new Guide
                {
                    Name = "salt_fields",
                    AudioName = Resources.audio3.audioSaltFields,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_visit,
                    Keyword = Resources.audio3.audioSaltFields + Resources.language.cat_visit
                },
                new Guide
                {
                    Name = "busterminal",
                    AudioName = Resources.audio3.audioBusTerminal,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_visit,
                    Keyword = Resources.audio3.audioBusTerminal + Resources.language.cat_visit
                },
                new Guide
                {
                    Name = "airport",
                    AudioName = Resources.audio3.audioAirport,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_visit,
                    Keyword = Resources.audio3.audioAirport + Resources.language.cat_visit
                },

                new Guide
                {
                    Name = "hospital",
                    AudioName = Resources.audio3.audioHospital,
                    ImageUrl = "speaker.png",
                    Category = Resources.language.cat_help,
                    Keyword = Resources.audio3.audioHospital + Resources.language.cat_help
                }
            };
        }
    }
}
