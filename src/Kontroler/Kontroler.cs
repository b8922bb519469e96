/*
 * Runs the console game loop: it builds the maze through the standard factory, gives it to the
 * view, then reads single key presses and turns each into a move or a door-opening request on the
 * model. Each handler announces the attempt, changes the model and then reports the result, so the
 * view reads the model after the change. The loop stops once the game state leaves Niezakończona,
 * which happens on reaching the goal cell or on ESC.
 */
using System;
using MVC_Labirynt.Widok;
using MVC_Labirynt.Model;
using MVC_Labirynt.Model.WzorceKonstrukcyjne.FabrykaAbstrakcyjna;

namespace MVC_Labirynt.Kontroler {
    public class Kontroler {
        /// <summary>
        /// The view gets this same maze object, but only through its read-only interface.
        /// </summary>
        protected Labirynt model;
        protected WidokLabiryntu widok;
        
        //-----------------------------------
        protected void SpróbujPrzejść(Kierunek kierunek){
            // The announcement is static and needs no model; the result must be shown after
            // PrzejdźWKierunku so the view prints the cell the player ended up in.
            WidokLabiryntu.WyświetlInformacjęOPróbiePrzejściaWKierunku(kierunek);
            RezultatPróbyWejścia rezultat = model.PrzejdźWKierunku(kierunek);
            widok.WyświetlInformacjęORezultaciePróbyPrzejścia(rezultat);
        }
        //-----------------------------------
        protected void SpróbujOtworzyćDrzwi(){
            widok.WyświetlInformacjęOPróbieOtwarciaDrzwi();
            bool rezultat = model.PobierzBieżącąKomórkę().OtwórzDrzwi();
            widok.WyświetlInformacjęORezultaciePróbyOtwarciaDrzwi(rezultat);
        }
        
        public Kontroler () {
            model = StandardowaFabrykaLabiryntu.Instancja.TwórzLabirynt();
            widok = new WidokLabiryntu(model);
        }
        //--------------------------------------------
        public void Uruchom() {
            bool koniec = false;
            while(!koniec){
                widok.WyświetlInformacjęOBieżącejKomórce();
                
                // Passing true keeps the pressed key from being echoed to the console.
                ConsoleKeyInfo wejście = Console.ReadKey(true);
                char znak = wejście.KeyChar;
                // Lowercase w, a, s, d and capital H, K, P, M select the same four directions; any
                // other key changes nothing, but the state is still shown and the loop repeats.
                switch ((int)znak) {
                    case 'a' :
                    case 'K' :
                        SpróbujPrzejść ( Kierunek.Zachód );
                        break;
                    case 'd' :
                    case 'M' :
                        SpróbujPrzejść ( Kierunek.Wschód );
                        break;
                    case 'w' :
                    case 'H' :
                        SpróbujPrzejść ( Kierunek.Północ );
                        break;
                    case 's' :
                    case 'P' :
                        SpróbujPrzejść ( Kierunek.Południe );
                        break;
                    case 'e' :
                        SpróbujOtworzyćDrzwi();
                        break;
                    case 27 : /* ESC */
                        model.Zakończ();
                    break;
                }
                widok.WyświetlInformacjęOStanieGry();
                // Any state other than Niezakończona, that is Wygrana or Śmierć, ends the loop.
                if(model.PobierzStanGry() != StanGry.Niezakończona)
                    koniec = true;
            }
        }
        //-----------------------------------------------------------
    }
}
