using Acr.UserDialogs;
using Xamarin.Essentials;

namespace MellaVel.ViewModels
{
    public class MainPageViewModel
    {
        public string Url { get; set; }

        /// <summary>
        /// Connectivity is checked only here. When offline, Url stays null, so the WebView loads
        /// nothing and only the alert appears.
        /// </summary>
        public MainPageViewModel()
        {
            if (Connectivity.NetworkAccess == NetworkAccess.Internet) //Caso Tenha conexão com a internet
                Url = "https://platform.example/organization/store"; //Carregar WebView
            else //Caso não tenha conexão com a internet
                UserDialogs.Instance.Alert("Não há conexão com a internet. Você precisa está conectado para usar o aplicativo!", "Erro de acesso", "Ok"); //Emitir mensagem de erro
        }

        public void Loading()
        {
            UserDialogs.Instance.ShowLoading(); //Inicializar carregamento
        }

        public void Loaded()
        {
            UserDialogs.Instance.HideLoading(); //Finalizar carregamento
        }
    }
}
