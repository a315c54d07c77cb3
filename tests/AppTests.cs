using System;
using System.IO;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace Phone.Tests
{
    public class AppTests
    {
        const string Store = "https://platform.example/organization/store";
        const string Cart = "https://platform.example/organization/cart";
        readonly StringWriter output = new StringWriter();

        Phone Start(NetworkAccess access)
        {
            // Both are set before the phone exists, so the lines printed while the app starts are
            // captured and see this network state.
            Console.SetOut(output);
            Connectivity.NetworkAccess = access;
            return new Phone();
        }

        string[] Shown()
        {
            // Dropping empty entries removes the blank piece after the final newline.
            var lines = output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
            output.GetStringBuilder().Clear();
            return lines;
        }

        [Fact]
        public void OnlineStartLoadsTheStoreFullScreen()
        {
            var page = (NavigationPage)Start(NetworkAccess.Internet).App.MainPage;
            Assert.False(NavigationPage.GetHasNavigationBar(page.CurrentPage));
            Assert.Contains(Store, Shown());
        }

        [Fact]
        public void OfflineStartShowsOnlyTheAlert()
        {
            Start(NetworkAccess.None);
            Assert.Equal(new[] { "Alert [Erro de acesso] Não há conexão com a internet. Você precisa está conectado para usar o aplicativo! [Ok]" }, Shown());
        }

        [Fact]
        public void FollowingALinkShowsLoadingUntilThePageLoads()
        {
            var phone = Start(NetworkAccess.Internet);
            // Discards the start's lines so only the link's output is compared.
            Shown();
            phone.LoadUrl(Cart);
            Assert.Equal(new[] { "Loading shown", Cart, "Loading hidden" }, Shown());
            // The network drops after the start: a link still shows only loading, no alert
            Connectivity.NetworkAccess = NetworkAccess.None;
            phone.LoadUrl(Cart);
            Assert.Equal(new[] { "Loading shown", Cart, "Loading hidden" }, Shown());
        }

        [Fact]
        public void BackButtonGoesBackInTheWebView()
        {
            var phone = Start(NetworkAccess.Internet);
            // The history now holds Store then Cart, so back removes both and reloads Store.
            phone.LoadUrl(Cart);
            Shown();
            Assert.True(phone.App.MainPage.SendBackButtonPressed());
            Assert.Equal(new[] { "Loading shown", Store, "Loading hidden" }, Shown());
        }
    }
}
