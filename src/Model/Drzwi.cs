/*
 * A door joining two cells by their indexes; it starts closed, blocks entry until opened, and once
 * open leads to whichever of its two cells the player is not in.
 */
namespace MVC_Labirynt.Model {
    public class Drzwi : MiejsceWLabiryncie {
		private int indeksKomórki1;
		private int indeksKomórki2;
		private bool czyOtwarte;
        public void Inicjuj (int indeksKomórki1, int indeksKomórki2) {
            this.indeksKomórki1 = indeksKomórki1;
            this.indeksKomórki2 = indeksKomórki2;
            czyOtwarte = false;
        }
        public Drzwi(int indeksKomórki1, int indeksKomórki2){
            Inicjuj(indeksKomórki1,indeksKomórki2);
        }
        public override RezultatPróbyWejścia SpróbujWejść(){
            if(czyOtwarte){
                    return RezultatPróbyWejścia.Powodzenie;
            }
            else
                return RezultatPróbyWejścia.Zamknięte;
        }
        /// <summary>
        /// Example: a door built with 6 and 10 returns 10 when entered from 6 and 6 from any other
        /// index; while closed it returns the caller's index, so the player stays put.
        /// </summary>
        public override int Wejdź(int indeksBieżącejKomórki){
            if(czyOtwarte)
                if(indeksBieżącejKomórki == indeksKomórki1) return indeksKomórki2;
                else return indeksKomórki1;
            else return indeksBieżącejKomórki;
        }
        /// <summary>
        /// Opening here cannot fail, so this always returns true.
        /// </summary>
        public override bool Otwórz(){
            czyOtwarte=true;
            return czyOtwarte;
        }
    }
}
