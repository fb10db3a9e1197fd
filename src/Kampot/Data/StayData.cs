/*
 * Builds a fixed list of places to stay as Guide objects, each with a display name from one of
 * three resource classes (bed1, bed2, bed3), a map link and a remote image address. A static
 * constructor fills the list once, and the Stays property exposes it. Unlike the phrase catalogue,
 * these entries set only Name, Keyword, Location and ImageUrl. The search Keyword is just the
 * name, with a null name replaced by an empty string. The list holds 26 entries in the order
 * written: 8 from bed1, 11 from bed2 and 7 from bed3.
 */
using Kampot.Models;
using System.Collections.Generic;

namespace Kampot.Data
{
    /// <summary>
    /// Static-only holder, so the single Stays list is shared process-wide and nothing in this
    /// class creates copies. Every Guide here leaves Category, AudioName and any other Guide
    /// members unset, so they keep whatever defaults Guide itself gives them. Code that treats
    /// phrase entries and stay entries the same way must allow for that.
    /// </summary>
    public static class StayData
    {
        /// <summary>
        /// Assigned only inside this class, once, by the static constructor. The reference cannot
        /// change afterwards, but because the object is a List&lt;Guide&gt;, callers holding it can
        /// still add, remove or reorder items, and every other reader would see that.
        /// </summary>
        public static IList<Guide> Stays { get; private set; }

        /// <summary>
        /// The runtime runs this once before the first use of any static member, so Stays is ready
        /// the first time it is read. Each resource name is read here and its value is stored.
        /// Changing culture later does not rename these entries. An exception from any resource
        /// read makes the whole type unusable, with TypeInitializationException raised on every
        /// later access.
        /// </summary>
        static StayData()
        {
            // Entries are grouped by resource class, bed1 first, then bed2, then bed3, and List<T>
            // keeps that insertion order for enumeration and indexing. Each entry has a comment
            // above it naming the place, and the resource property on the next lines must stay in
            // step with that comment when entries are moved or added.
            Stays = new List<Guide>
            {
                //# Atarah Eco-Resort
                new Guide
                {
                    // Name takes the resource value exactly as returned, so it can be null.
                    // Keyword reads the same property again and uses ?? to swap null for "". If
                    // the resource yields "abc", both are "abc". If it yields null, Name is null
                    // and Keyword is "", so searches over Keyword never meet a null. Location is a
                    // short map-sharing link and ImageUrl is a full remote image address; both are
                    // literals and are stored as they are.
                    Name = Resources.bed1.btnAtarahEcoResort,
                    Keyword = Resources.bed1.btnAtarahEcoResort ?? "",
                    Location = "https://goo.gl/maps/mNrZEZwSAuS9CV168",
                    ImageUrl = "https://lh5.googleusercontent.com/p/AF1QipOlZthwPRaZGuZZtoc395rKQYi6WeA871ErDExk=w408-h306-k-no"
                },
                //# THE BILLABONG GUEST HOUSE
                new Guide
                {
                    Name = Resources.bed1.btnTheBillabongGuesthouse,
                    Keyword = Resources.bed1.btnTheBillabongGuesthouse ?? "",
                    Location = "https://goo.gl/maps/to3p6aC3wTs9ay7G7",
                    ImageUrl = "https://lh5.googleusercontent.com/p/AF1QipNzhQOqO_LLc5lI_ttjI-6g3302T5kFyi07kRd8=w426-h240-k-no"
                },
                //# Bird’s Nest GuestHouse
                new Guide
                {
                    Name = Resources.bed1.btnBirdsNest,
                    Keyword = Resources.bed1.btnBirdsNest ?? "",
                    Location = "https://goo.gl/maps/kSGBooCkHeeeW8os6",
                    ImageUrl = "https://lh5.googleusercontent.com/p/AF1QipMx_aMIONoZ4a-J31knL_nQmyodCjlm1WnWIKNT=w408-h306-k-no"
                },
                //# The Plantation Hostel
                new Guide
                {
                    Name = Resources.bed1.btnThePlantationHostel,
                    Keyword = Resources.bed1.btnThePlantationHostel ?? "",
                    Location = "https://goo.gl/maps/yMfZwMWfzsYr3PnE6",
                    ImageUrl = "https://lh5.googleusercontent.com/p/AF1QipPnNwjfLtx5IwTGX7EpMFLIYtsjQJ54S9MLC5hw=w408-h306-k-no"
                },
                //# Kampot Cabana
                new Guide
                {
                    Name = Resources.bed1.btnKampotCabana,
                    Keyword = Resources.bed1.btnKampotCabana ?? "",
                    Location = "https://goo.gl/maps/WcUv5jFYWttLCtfm7",
                    ImageUrl = "https://lh5.googleusercontent.com/p/AF1QipPomF33OsfudJH6_H4jXMwAUHE6rqom6pWSqxhY=w408-h272-k-no"
                },
                //# Kampot River Bungalows 4BAO
                new Guide
                {
                    Name = Resources.bed1.btnKampotRiverBungalow,
                    Keyword = Resources.bed1.btnKampotRiverBungalow ?? "",
                    Location = "https://goo.gl/maps/mYLQDEqfjhP9wMAy6",
                    ImageUrl = "https://lh5.googleusercontent.com/p/AF1QipOY5CqMvFK4sXrMxCLhYTxDKrLZtPISAadoo95b=w408-h544-k-no"
                },
                //# Banyan Tree GuestHouse
                new Guide
                {
                    Name = Resources.bed1.btnBanyanTreeGuesthouse,
                    Keyword = Resources.bed1.btnBanyanTreeGuesthouse ?? "",
                    Location = "https://g.page/banyantreekampot?share",
                    ImageUrl = "https://lh5.googleusercontent.com/p/AF1QipPlAh6Jv9dyceFCBoqwVcIrC3d5xuCCdjfnytf8=w480-h240-k-no"
                },
                //# Good Morning Kampot-Homestay
                new Guide
                {
                    Name = Resources.bed1.btnGoodMorningKampot,
                    Keyword = Resources.bed1.btnGoodMorningKampot ?? "",
                    Location = "https://goo.gl/maps/fAVQmmGsGFyB9s1Y9",
                    ImageUrl = "https://lh5.googleusercontent.com/p/AF1QipOyLucoqbwjnm5ikqZLEPtrK3hdYZVmhXlShvlH=w408-h306-k-no"
                },

                //# Nomad working space
                new Guide
                {
                    Name = Resources.bed2.btnNomadWorkingSpace,
                    Keyword = Resources.bed2.btnNomadWorkingSpace ?? "",
                    Location = "https://goo.gl/maps/vt7eX7SLWbnDUDLM8",
                    ImageUrl = "https://lh5.googleusercontent.com/p/AF1QipMwkUpghG_fTSi7uR1RdNxKEackMQ3EM6kVWPrZ=w408-h306-k-no"
                },
                //# Stay in Kampot
                new Guide
                {
                    Name = Resources.bed2.btnStayinKampot,
                    Keyword = Resources.bed2.btnStayinKampot ?? "",
                    Location = "https://goo.gl/maps/JCr8u3mVHag3gE656",
                    ImageUrl = "https://lh5.googleusercontent.com/p/AF1QipP41cKqpkLKYnEU9GR6fflOmdh1Zi8KwrEWFoyC=w408-h271-k-no"
                },
                //# Old Icecream Palace
                new Guide
                {
                    Name = Resources.bed2.btnOldIcecreamPalace,
                    Keyword = Resources.bed2.btnOldIcecreamPalace ?? "",
                    Location = "https://g.page/old-icecream-palace?share",
                    ImageUrl = "https://lh5.googleusercontent.com/p/AF1QipNb4cFEfkyc-aSS4hHAxMikd5cL-HVFWdx0AT8=w408-h544-k-no"
                },
                //# Four H GuestHouse
                new Guide
                {
                    Name = Resources.bed2.btnFourHGuestHouse,
                    Keyword = Resources.bed2.btnFourHGuestHouse ?? "",
                    Location = "https://goo.gl/maps/76f3EY5xMih7U4MP7",
                    ImageUrl = "https://lh5.googleusercontent.com/p/AF1QipPr_dTL5XiyMCZ9bP-8Mv-h9YH2uxsM4kJOmVmh=w426-h240-k-no"
                },
                //# Monkey Republic Hostel
                new Guide
                {
                    Name = Resources.bed2.btnMonkeyRepublic,
                    Keyword = Resources.bed2.btnMonkeyRepublic ?? "",
                    Location = "https://g.page/MonkeyRepublicKampot?share",
                    ImageUrl = "https://lh5.googleusercontent.com/p/AF1QipMo4StZ-FfiNMu1TqzEcluxOlTYaD5ImRzw2vIj=w408-h303-k-no"
                },
                //# Maranys Guesthouse
                new Guide
                {
                    Name = Resources.bed2.btnMaranyGuesthouse,
                    Keyword = Resources.bed2.btnMaranyGuesthouse ?? "",
                    Location = "https://goo.gl/maps/hqLugExrDEJpq6Dk8",
                    ImageUrl = "https://lh3.googleusercontent.com/proxy/g5eU4jGrB35Qgqqze_kaoiMmYge2EGnr5udJRD3WX6Hs4gj6HhQ5X_qckw589D3TARe6-1dumbMUen88z_woW3k_YjBe6YSTO826NJUCZ0neD7lN5R7Md--ZVCMU2PbkVKrBH7NUbccLxOrdmzWZa-kAh3-qQg=w408-h306-k-no"
                },
                //# Samons Village
                new Guide
                {
                    Name = Resources.bed2.btnSamonsVillage,
                    Keyword = Resources.bed2.btnSamonsVillage ?? "",
                    Location = "https://goo.gl/maps/1F6weMbsaxD21nqa9",
                    ImageUrl = "https://lh5.googleusercontent.com/proxy/Hdt3uIUqE4X2P9JaszDdoHKSL9GUMh-r3JknliNs_jNjrdvkTgmGUNjKEvGfSP8zeSUwuLGdOqKqtkY-zzf6gz1ho8nxvmfLXVhsQoGjGy21ARRm0p4xlNyQQsvSG6Cz8sZwA_XwFpvTz6NHsZtV7IdTydEh7Q=w408-h270-k-no"
                },
                //# The Magic Sponge
                new Guide
                {
                    Name = Resources.bed2.btnTheMagicSponge,
                    Keyword = Resources.bed2.btnTheMagicSponge ?? "",
                    Location = "https://goo.gl/maps/maDhnH1EbrQKS1Tk8",
                    ImageUrl = "https://lh5.googleusercontent.com/p/AF1QipP3lVPwosV7gwIZBHH3tRgLFzl-RbqieMXcdAKb=w408-h273-k-no"
                },
                //# Paris GuestHouse II
                new Guide
                {
                    Name = Resources.bed2.btnParisGuesthouseII,
                    Keyword = Resources.bed2.btnParisGuesthouseII ?? "",
                    Location = "https://goo.gl/maps/dRrdeHa8vgXoWixN7",
                    ImageUrl = "https://lh5.googleusercontent.com/p/AF1QipNtdCYSd-TJsaL8exQhDkBB4oBanURScE240czQ=w408-h306-k-no"
                },
                //# Banteay Srey Woman’s Bungalow - Welcome Inn Kampot
                new Guide
                {
                    Name = Resources.bed2.btnBanteaySreyWomensBungalow,
                    Keyword = Resources.bed2.btnBanteaySreyWomensBungalow ?? "",
                    Location = "https://g.page/banteay-srey-women-s-bungalows?share",
                    ImageUrl = "https://lh5.googleusercontent.com/p/AF1QipPFFiTn8dZfNPr2R6uqA18cqpuQor1w-6KDyyuN=w408-h271-k-no"
                },
                //# Kool Kampot Guest House
                new Guide
                {
                    Name = Resources.bed2.btnKoolKampotGuesthouse,
                    Keyword = Resources.bed2.btnKoolKampotGuesthouse ?? "",
                    Location = "https://goo.gl/maps/3cAVbExqk8qPD8Ha7",
                    ImageUrl = "https://lh5.googleusercontent.com/p/AF1QipM9NbJCW23KV6phpWsbVbO5kyWePFQW9pRlSyqQ=w408-h271-k-no"
                },

                //# Rikitikitavi
                new Guide
                {
                    Name = Resources.bed3.btnRikitikitavi,
                    Keyword = Resources.bed3.btnRikitikitavi ?? "",
                    Location = "https://g.page/RikitikitaviKampot?share",
                    ImageUrl = "https://lh4.googleusercontent.com/proxy/nkCu2zfG3MlEWHaDsPxkTSSd6-7dOd74A_SXvEj0cvclR2kGNFKGaih5WWOpFiltwUGYeL7-EPHbR3qOC_RhhmjXjW88RRdN5vZvs8qMJDdFBQ8g8s7ItcyVu4nPbIuLXdsXMJ_Mo_hNOQRreGyf2hDJy6vkTrA=w408-h263-k-no"
                },
                //# Hotel Five S
                new Guide
                {
                    Name = Resources.bed3.btnHotelFiveS,
                    Keyword = Resources.bed3.btnHotelFiveS ?? "",
                    Location = "https://g.page/hotelfives?share",
                    ImageUrl = "https://lh3.googleusercontent.com/proxy/PoaHndrqL3ZDfUlQX5M1BSwU4HxOx-ddDopf5ixpwDfYjlrvwgykuBgsAj2eyO8eUQ2LgTE_1yB6QVHTLqFSEdJQX1ymKXqdR8bwSxQ4Tc6A7d9m528F2DHNSjrOBFCI4cOzw9KLFrrX6ScHkvQpEdQQjszo2Q=w408-h306-k-no"
                },
                //# Pippali Boutique Hotel
                new Guide
                {
                    Name = Resources.bed3.btnPippaliBoutiqueHotel,
                    Keyword = Resources.bed3.btnPippaliBoutiqueHotel ?? "",
                    Location = "https://goo.gl/maps/PxbJrKuN9xfgvoWJ8",
                    ImageUrl = "https://lh4.googleusercontent.com/proxy/HCA_ArfVhax0Ra5iU5gcoxY7xp85T-6u85Ae0FlI_095bJjDJ6gYWksJs4UrowN2DSoo5yYSBfLVgiCmRa4meL7Kv_yfI3HjsGsS4p00CAlTK4Vs8YV0CHCAfBiSj4GG-nLYcssFQS6Y57Mksxcagy2sOZ5zFQ=w408-h272-k-no"
                },
                //# B RESORT
                new Guide
                {
                    Name = Resources.bed3.btnBResort,
                    Keyword = Resources.bed3.btnBResort ?? "",
                    Location = "https://g.page/b-resort-restaurant?share",
                    ImageUrl = "https://lh5.googleusercontent.com/p/AF1QipOqdjyUKHvCzIAYkzpmOm_rSDjdAECcqyLTzBRc=w426-h240-k-no"
                },
                //# Phka Kravan Boutique
                new Guide
                {
                    Name = Resources.bed3.btnPhkaKravanBoutique,
                    Keyword = Resources.bed3.btnPhkaKravanBoutique ?? "",
                    Location = "https://g.page/phka-kravan-boutique?share",
                    ImageUrl = "https://lh5.googleusercontent.com/p/AF1QipOX_iAdFg_ZUA9VIg-TZjgW0mq8Q670WQOhbuv7=w408-h272-k-no"
                },
                //# Boutique Kampot Hotel
                new Guide
                {
                    Name = Resources.bed3.btnBoutiqueKampotHotel,
                    Keyword = Resources.bed3.btnBoutiqueKampotHotel ?? "",
                    Location = "https://goo.gl/maps/MykGmfaz8FVHMqgBA",
                    ImageUrl = "https://lh6.googleusercontent.com/proxy/VmcmjWn-5_eSbOifUYk6W8BzASaBt2-IVWYkfls5Q13l8EAKqTWTtYVhygoso46mzD5Yh2-SRJaaVz029nHVUJa5UcsUZl3b3cWPUBmMNx_Gn08cMfV_aRw0MWJX9uITJskEAFVcq6LO-OO7bVgXQNQSZa-LYOQ=w408-h306-k-no"
                },
                //# Amber Kampot
                new Guide
                {
                    Name = Resources.bed3.btnAmberKampot,
                    Keyword = Resources.bed3.btnAmberKampot ?? "",
                    Location = "https://goo.gl/maps/zDuuzdrGKXoJLx266",
                    ImageUrl = "https://lh5.googleusercontent.com/p/AF1QipNAKrJDN9cd0sSoSMY5_H-A3Lo_2N2OV5az8GmZ=w408-h271-k-no"
                }
            };
        }
    }
}
