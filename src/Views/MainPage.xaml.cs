using System.ComponentModel;
using MellaVel.ViewModels;
using Xamarin.Forms;

namespace MellaVel.Views
{
    [DesignTimeVisible(true)]
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            InitializeComponent();
            // The WebView binds its Source to Url, so nothing loads until this view model is set.
            BindingContext = new MainPageViewModel(); //Carregando o MainPageViewModel na MainPage
        }
        private void AmoFigWebView_Navigated(object sender, WebNavigatedEventArgs e) //Método para verificar se a página terminou o carregamento
        {
            var mainPageViewModel = (MainPageViewModel)BindingContext;
            mainPageViewModel.Loaded(); //Quando a página carregar vai desativar o carregamento de página
        }

        private void AmoFigWebView_Navigating(object sender, WebNavigatingEventArgs e) //Método para verificar se a página está carregando
        {
        var mainPageViewModel = (MainPageViewModel)BindingContext;
        mainPageViewModel.Loading(); //Quando a página está carregando
        }

        /// <summary>
        /// Returning true consumes the press, so the device back button never leaves this page.
        /// </summary>
        protected override bool OnBackButtonPressed() //Método Criado para ao clicar no botão de voltar do dispositivo ele volta uma página na webview
        {
            amoFigWebView.GoBack();
            return true;
        }
    }
}
