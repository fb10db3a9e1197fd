/*
 * Holds a fixed, in-memory catalogue of things to do, built once as Guide entries in the shape the
 * search handlers filter and open. Each entry pairs a resource-string name with a search keyword,
 * a map share link for Location and an image URL. A keyword is the entry's name followed by the
 * travel-mode resource strings that apply to it, so a query equal to a mode's text finds every
 * place tagged with that mode. The resource values are copied into the entries once, so later
 * changes to what those resource properties return are not reflected here.
 */
using System.Collections.Generic;
using Kampot.Models;

namespace Kampot.Data
{
    public static class ToDoData
    {
        /// <summary>
        /// The setter is private, so only the static constructor assigns the list. The List it
        /// holds is mutable, so edits made through the IList are seen by every reader.
        /// </summary>
        public static IList<Guide> Todos { get;  private set; }

        static ToDoData()
        {
            // Order here is the order search suggestions appear in, since filtering keeps list
            // order. Which of keywordWalk, keywordBike and keywordMoto a keyword includes decides
            // which travel-mode queries find it. btnMarket, btnDurian, btnNightMarket and
            // btnBeautifulBaysStatue carry all three. btnBokorNightMarket and btnSaltFields carry
            // bike and moto, and the remaining nine carry only moto. To add a place, append a
            // Guide with all four properties set, because a null Keyword would throw during
            // filtering.
            Todos = new List<Guide>
            {
                new Guide{Name=Resources.todo.btnMarket,Keyword =Resources.todo.btnMarket+Resources.todo.keywordWalk+Resources.todo.keywordBike+Resources.todo.keywordMoto,Location="https://g.page/Phsar?share", ImageUrl="https://lh5.googleusercontent.com/p/AF1QipNfbSkZcePar9OZEcxWdscfVjXPK3Mk9Iah1jLE=w426-h240-k-no" },
                new Guide{Name=Resources.todo.btnDurian,Keyword =Resources.todo.btnDurian+Resources.todo.keywordWalk+Resources.todo.keywordBike+Resources.todo.keywordMoto,Location="https://goo.gl/maps/noyRAgGuAomyQgiD8", ImageUrl="https://lh5.googleusercontent.com/p/AF1QipO6qJSIWx_dwqql3SAhcakw7lX-0vprJBxz7GfK=w426-h240-k-no" },
                new Guide{Name=Resources.todo.btnNightMarket ,Keyword=Resources.todo.btnNightMarket+Resources.todo.keywordWalk+Resources.todo.keywordBike+Resources.todo.keywordMoto,Location="https://goo.gl/maps/5nXe7hTtNQKbcxyx8", ImageUrl="https://lh5.googleusercontent.com/p/AF1QipORXrRKnMng0p-5Wvdbhjrui0Wec3MY9HVclph5=w408-h306-k-no" },
                new Guide{Name=Resources.todo.btnBokorNightMarket ,Keyword=Resources.todo.btnBokorNightMarket+Resources.todo.keywordBike+Resources.todo.keywordMoto,Location="https://goo.gl/maps/Enq3vHb6z7HLKomA7", ImageUrl="https://lh5.googleusercontent.com/p/AF1QipMmghBjox0FwFd79az1f_Y2OekQXdp_jnoZ4a36=w408-h306-k-no"},
                new Guide{Name=Resources.todo.btnBeautifulBaysStatue ,Keyword=Resources.todo.btnBeautifulBaysStatue+Resources.todo.keywordWalk+Resources.todo.keywordBike+Resources.todo.keywordMoto,Location="https://goo.gl/maps/wxKSP99oVRCwAd4w8", ImageUrl="https://lh5.googleusercontent.com/p/AF1QipNObtKnI6V8Y_8OOQs6EOxTiFH9Zsa2ih1j_QST=w426-h240-k-no"},
                new Guide{Name=Resources.todo.btnSaltFields ,Keyword=Resources.todo.btnSaltFields+Resources.todo.keywordBike+Resources.todo.keywordMoto,Location="https://goo.gl/maps/hDd2ANwW2x9J3Vbr6", ImageUrl="https://lh5.googleusercontent.com/p/AF1QipMDg0zpbGj7cDST9DFsNmZr8knkdJdTKYgKfdFK=w408-h272-k-no"},
                new Guide{Name=Resources.todo.btnBrateakKrolaLake ,Keyword=Resources.todo.btnBrateakKrolaLake+Resources.todo.keywordMoto, Location="https://goo.gl/maps/zsGbMDkuhR2J9CRx6", ImageUrl="https://lh5.googleusercontent.com/p/AF1QipPUlfahKAb95h3zsMKwCs1yK8tHa29wfIRuLdWC=w408-h272-k-no"},
                new Guide{Name=Resources.todo.btnBokorGateway ,Keyword=Resources.todo.btnBokorGateway+Resources.todo.keywordMoto,Location="https://goo.gl/maps/RnvKrodpK3jJ8fqv9", ImageUrl="https://lh5.googleusercontent.com/p/AF1QipNFMf73yZTGhvfDS8NGK3QGnmmB7nkfpCekbiJU=w427-h240-k-no"},
                new Guide{Name=Resources.todo.btnYeayMaoMonument ,Keyword=Resources.todo.btnYeayMaoMonument+Resources.todo.keywordMoto,Location="https://goo.gl/maps/N9teMisGYvYKBf8o6", ImageUrl="https://lh5.googleusercontent.com/p/AF1QipOXNIrP2M0NlVis7U8sYuOk6y4J6mKy4LxpCwix=w408-h326-k-no"},
                new Guide{Name=Resources.todo.btnBokorHillStation, Keyword=Resources.todo.btnBokorHillStation+Resources.todo.keywordMoto,Location="https://g.page/LeBokorPalaceKP?share", ImageUrl="https://lh5.googleusercontent.com/p/AF1QipNqJ-Z0j-xRYpAqDmmx2cNr1TjU5PLjuELceVdB=w408-h272-k-no"},
                new Guide{Name=Resources.todo.btnSampovPramPagoda ,Keyword=Resources.todo.btnSampovPramPagoda+Resources.todo.keywordMoto,Location="https://goo.gl/maps/yBtFY9AWvgTjpiVt6", ImageUrl="https://lh5.googleusercontent.com/p/AF1QipOZKSKxeo-In65Vj7cNUCzrRhJBuLt2savezEAj=w408-h272-k-no"},
                new Guide{Name=Resources.todo.btnThansurBokorCasino ,Keyword=Resources.todo.btnThansurBokorCasino+Resources.todo.keywordMoto,Location="https://goo.gl/maps/JSs4teBQovarJGHj9", ImageUrl="https://lh5.googleusercontent.com/p/AF1QipNNr86DrQkmRxnk59wHxeDYUBd4cd_28aVSrAeX=w425-h240-k-no"},
                new Guide{Name=Resources.todo.btnPopokvilWaterfall ,Keyword=Resources.todo.btnPopokvilWaterfall+Resources.todo.keywordMoto,Location="https://goo.gl/maps/MntSNniAp553G2e87", ImageUrl="https://lh5.googleusercontent.com/p/AF1QipMLuvY89GC_SbTvggOKtZtNAILpPgMcB5P30ZWk=w408-h305-k-no"},
                new Guide{Name=Resources.todo.btnDaungTeResort ,Keyword=Resources.todo.btnDaungTeResort+Resources.todo.keywordMoto,Location="https://goo.gl/maps/nrdDoSiXPrwHwG29A", ImageUrl="https://lh5.googleusercontent.com/p/AF1QipMfBlS8A-GspoKq9nitXq2cVoQSOdzzzTn7rN5C=w408-h306-k-no"},
                new Guide{Name=Resources.todo.btnTadaRoungChanWaterfall ,Keyword=Resources.todo.btnTadaRoungChanWaterfall+Resources.todo.keywordMoto,Location="https://goo.gl/maps/4EfzqWqHiwShU9Vs6", ImageUrl="https://lh5.googleusercontent.com/p/AF1QipNsD4Ue8ruptwUY8lV079eChNM6LBI805vVkgYI=w426-h240-k-no"},
            };
        }
    }
}
