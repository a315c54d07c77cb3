// Stand-in for the Acr.UserDialogs package (not served): writes what the phone's dialogs would show.
using System;

namespace Acr.UserDialogs
{
    public class UserDialogs
    {
        public static UserDialogs Instance { get; } = new UserDialogs();

        public void Alert(string message, string title, string okText)
        {
            Console.WriteLine($"Alert [{title}] {message} [{okText}]");
        }

        public void ShowLoading()
        {
            Console.WriteLine("Loading shown");
        }

        public void HideLoading()
        {
            Console.WriteLine("Loading hidden");
        }
    }
}
