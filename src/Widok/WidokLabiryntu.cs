/*
 * Prints the game's console messages and reads the maze only through the read-only interface for
 * the current cell and the game state. The controller calls it around each action: a prompt naming
 * the current cell, a note of the attempt, then the result, and finally the game state. Messages
 * that include the current index read it when they are printed, so their text depends on whether
 * the model has already changed.
 */
using System;
using MVC_Labirynt.Model;

namespace MVC_Labirynt.Widok {
	public class WidokLabiryntu {
    	private IPobieranieInformacjiOLabiryncie model;
		public WidokLabiryntu(IPobieranieInformacjiOLabiryncie model) {
			this.model = model;
		}
		/// <summary>
		/// Looked up again on every read, so after a successful move it already gives the new cell.
		/// </summary>
		private int indeksBieżącejKomórkiModelu {
			get {
				return model.PobierzBieżącąKomórkę().PobierzIndeks();
			}
		}
		//---------------------------------------------------------------
		public static void WyświetlInformacjęOKomórce(Komórka komórka){
        Console.WriteLine("Jestes w komorce "+komórka.PobierzIndeks()+". Wybierz czynnosc (W, S, A, D, E)");
        //a Left
        //d Right
        //w Up
        //s Down
        //e Open
        //esc Quit
      }
      //-----------------------------------------------------------
      
      public void WyświetlInformacjęOBieżącejKomórce(){
           WyświetlInformacjęOKomórce(model.PobierzBieżącąKomórkę());
           
     
      }

      //--------------------------------------------------------
      public static void WyświetlInformacjęOPróbiePrzejściaWKierunku(Kierunek kierunek){
        // A value outside the four named directions prints nothing.
        switch(kierunek){
            case Kierunek.Zachód:
            Console.WriteLine ("Proba przejscia na zachod");
            break;
            case Kierunek.Wschód:
            Console.WriteLine ("Proba przejscia na wschod");
            break;
            case Kierunek.Północ:
            Console.WriteLine ("Proba przejscia na polnoc");
            break;
            case Kierunek.Południe:
            Console.WriteLine ("Proba przejscia na poludnie");
            break;
            
        }
     
      }
      //---------------------------------------------------------
      public void WyświetlInformacjęORezultaciePróbyPrzejścia(RezultatPróbyWejścia wynik){
        // Nieokreślony has no case and prints nothing.
        switch(wynik){
            case RezultatPróbyWejścia.Powodzenie:
            // Example: moving east from cell 0 prints cell 1, because the controller calls this
            // after the model moved.
            Console.WriteLine ("Przechodzisz do komorki "+indeksBieżącejKomórkiModelu);
            
            
            
            break;
            case RezultatPróbyWejścia.Zamknięte:
            Console.WriteLine ("Niestety zamkniete. Musisz wpierw otworzyc");
            
            break;
            case RezultatPróbyWejścia.NieMożnaWejść:
            Console.WriteLine ("Nie umiesz przechodzic przez sciany!");
 
            
            break;
            
        }
     
      }
      
      public void WyświetlInformacjęOPróbieOtwarciaDrzwi(){
        // Called before opening, so it names the cell whose four sides are about to be tried.
        Console.WriteLine ("Probujesz otworzyc wszystkie drzwi w komorce "+indeksBieżącejKomórkiModelu);
      }
      
       public void WyświetlInformacjęORezultaciePróbyOtwarciaDrzwi(bool wynik){
        // True once any side of the cell opened, which with the shown classes means a door; false
        // means every side was a wall or a cell.
        if(wynik)
            Console.WriteLine ("Otworzyles wszystkie drzwi w komorce " +indeksBieżącejKomórkiModelu);
        else
            Console.WriteLine ("Niestety otwarcie drzwi w komorce " +indeksBieżącejKomórkiModelu + " nie powiodlo sie");
      }
      public void WyświetlInformacjęOStanieGry(){
      // Niezakończona prints nothing, so an extra line appears only when the game has ended.
      switch(model.PobierzStanGry()){
            case StanGry.Niezakończona:
                break;
            case StanGry.Śmierć:
                Console.WriteLine("Zabiles sie z rozpaczy!");
                break;
            case StanGry.Wygrana:
                Console.WriteLine("Dotarles do celu!");
                break;
          }
      }
      
      
		
	}
}
