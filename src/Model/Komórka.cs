/*
 * A maze cell with four neighbouring places, one per direction, which all start as walls until
 * they are linked; entering a cell always succeeds and yields the cell's own index.
 */
namespace MVC_Labirynt.Model {
    public class Komórka : MiejsceWLabiryncie {
        private int indeks;
        public void Inicjuj(int indeks){
            this.indeks=indeks;
            for(int i=0;i < 4; i++)
                sąsiednieMiejsca[i] = new Ściana();
        }
        /// <summary>
        /// Indexed by the Kierunek value cast to int, so Północ, Południe, Wschód and Zachód use
        /// slots 0 to 3; the field initializer runs before the constructor calls Inicjuj.
        /// </summary>
        private MiejsceWLabiryncie[] sąsiednieMiejsca = new MiejsceWLabiryncie [4];
        public Komórka(int indeks){
            Inicjuj(indeks);
        }
        public MiejsceWLabiryncie PobierzMiejscePoStronie(Kierunek kierunek){
            return sąsiednieMiejsca[(int)kierunek];
        }
        
        public void PowiążZMiejscem(Kierunek kierunek, MiejsceWLabiryncie miejsce){
            sąsiednieMiejsca[(int)kierunek] = miejsce;
        }
        
        public override RezultatPróbyWejścia SpróbujWejść(){
            return RezultatPróbyWejścia.Powodzenie;
        }
        public override int Wejdź(int indeksBieżącejKomórki){
                return indeks;
        }
        public int PobierzIndeks(){
            return indeks;
        }
        public bool OtwórzDrzwi(Kierunek kierunek){
            return sąsiednieMiejsca[(int)kierunek].Otwórz();
        }
        /// <summary>
        /// Tries all four sides without stopping early, so every door around the cell gets opened;
        /// walls and cells keep the base Otwórz that returns false, so the result is true only when
        /// some side opened.
        /// </summary>
        public bool OtwórzDrzwi(){
            bool udaloSieOtworzyc = false;
            for (int i=0; i < 4; i++)
            if(OtwórzDrzwi((Kierunek)i))
                udaloSieOtworzyc = true;
            return udaloSieOtworzyc;
        }
    }
}
