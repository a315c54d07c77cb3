using MellaVel.Views;
using Xamarin.Forms;

namespace MellaVel
{
    public partial class App : Application
	{
        public App()
		{
			InitializeComponent();

            // Wrapping the page in a NavigationPage is what lets its HasNavigationBar="False"
            // setting hide the bar.
            MainPage = new NavigationPage(new MainPage()); //Criar a página principal do aplicativo
        }

		protected override void OnStart()
		{
            //trabalha quando um novo aplicativo é iniciado
		}

		protected override void OnSleep()
		{
            //Trabalha quando o aplicativo estiver em segundo plano
		}

		protected override void OnResume()
		{
            //Trabalha quando um aplicativo entra em uso
		}
	}
}
