// Stand-in for Xamarin.Essentials' Launcher: where the phone's OS would open a link, it prints "open <uri>".
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        public static Task OpenAsync(string uri)
        {
            Console.WriteLine($"open {uri}");
            return Task.CompletedTask;
        }
    }
}
