/*
 * Holds the cells, the player's current index, the goal index and the game state; a move asks the
 * current cell's neighbour in that direction whether it can be entered and where it leads.
 */
namespace MVC_Labirynt.Model {
    public class Labirynt : IPobieranieInformacjiOLabiryncie {
        private int liczbaKomórek;
        private Komórka[] komórki;
        private int indeksBieżącejKomórki;
        private int indeksCelu;
        private StanGry stanGry;
        public Labirynt  (int liczbaKomórek, int indeksPoczątkowejKomórki, int indeksCelu) {
            this.liczbaKomórek = liczbaKomórek;
            this.indeksBieżącejKomórki = indeksPoczątkowejKomórki;
            this.indeksCelu = indeksCelu;
            this.stanGry = StanGry.Niezakończona;
            // Slots stay null until DodajKomórkę fills them, so every index used as the start, the
            // goal or a door end must be added before play.
            this.komórki = new Komórka[liczbaKomórek];
        }
        //--------------------------------------------------------
        public void DodajKomórkę(int indeks,Komórka komórka){
            komórki[indeks]=komórka;
        }
        //--------------------------------------------------------
        public Komórka PobierzBieżącąKomórkę(){
            return komórki[indeksBieżącejKomórki];
            
        }
        //--------------------------------------------------------------
        public RezultatPróbyWejścia PrzejdźWKierunku(Kierunek kierunek){
            MiejsceWLabiryncie miejsce = PobierzBieżącąKomórkę().PobierzMiejscePoStronie(kierunek);
            RezultatPróbyWejścia rezultat = miejsce.SpróbujWejść();
            // Wejdź is called only after success, so a wall's base Wejdź result of -1 never
            // becomes the current index; a closed door returns Zamknięte and leaves the index
            // unchanged.
            if(rezultat == RezultatPróbyWejścia.Powodzenie)
            indeksBieżącejKomórki = miejsce.Wejdź(indeksBieżącejKomórki);
            // Checked after every attempt, including failed ones; when the current index equals
            // the goal, the state becomes Wygrana.
            if(indeksBieżącejKomórki == indeksCelu)
            stanGry = StanGry.Wygrana;
            return rezultat;
            
        }
        //----------------------------------
        public void Zakończ(){
            // Called by the controller on ESC; any state other than Niezakończona ends its loop.
            stanGry = StanGry.Śmierć;
        }
        //-------------------------------------
        public StanGry PobierzStanGry(){
            return stanGry;
        }
        //-----------------------
    }
}
