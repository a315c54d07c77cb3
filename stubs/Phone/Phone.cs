// Stand-in for the phone that hosts the app: what its Android or iOS head and WebView renderer do.
using System;
using System.Collections.Generic;
using System.Reflection;
using MellaVel;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Phone
{
    public class Phone : IWebViewDelegate
    {
        readonly List<string> pages = new List<string>();
        public readonly App App;
        readonly WebView webView;

        public Phone()
        {
            Device.PlatformServices = DispatchProxy.Create<IPlatformServices, Platform>();
            DependencyService.RegisterSingleton(DispatchProxy.Create<ISystemResourcesProvider, Platform>());
            App = new App();
            webView = ((NavigationPage)App.MainPage).CurrentPage.FindByName<WebView>("amoFigWebView");
            ((IWebViewController)webView).GoBackRequested += (sender, e) =>
            {
                if (pages.Count < 2)
                    return;
                var url = pages[pages.Count - 2];
                pages.RemoveRange(pages.Count - 2, 2);
                LoadUrl(url);
            };
            webView.Source?.Load(this);
        }

        /// <summary>
        /// Nothing is fetched here: each URL is only printed and reported as a successful
        /// navigation, while a platform renderer reports the real outcome of the load.
        /// </summary>
        public void LoadUrl(string url)
        {
            var controller = (IWebViewController)webView;
            controller.SendNavigating(new WebNavigatingEventArgs(WebNavigationEvent.NewPage, webView.Source, url));
            Console.WriteLine(url);
            pages.Add(url);
            controller.SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, webView.Source, url, WebNavigationResult.Success));
        }

        /// <summary>
        /// An HTML source is dropped here, while a platform WebView renderer would display it.
        /// </summary>
        public void LoadHtml(string html, string baseUrl)
        {
        }

        // Standard input: "back" is the device's back button, any other line a link followed
        static void Main()
        {
            var phone = new Phone();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line == "back")
                    phone.App.MainPage.SendBackButtonPressed();
                else
                    phone.LoadUrl(line);
            }
        }
    }

    // The platform services that starting the app calls; other members answer their type's default
    public class Platform : DispatchProxy
    {
        protected override object Invoke(MethodInfo method, object[] args)
        {
            if (method.Name == "GetAssemblies")
                return AppDomain.CurrentDomain.GetAssemblies();
            if (method.Name == "GetSystemResources")
                return new ResourceDictionary();
            return method.ReturnType.IsValueType ? Activator.CreateInstance(method.ReturnType) : null;
        }
    }
}
