/*
 * Holds a single factory instance, created on first use, and builds the standard 15-cell maze:
 * start cell 0, goal cell 14, and two groups of cells, 0 to 8 and 9 to 14, joined only through a
 * closed door between cells 6 and 10. Cells and the door come from the inherited creation methods
 * rather than direct constructors. Every passage is linked from both sides, and each cell is
 * stored in the maze under the index it was created with, which the door and goal indexes depend
 * on.
 */
namespace MVC_Labirynt.Model.WzorceKonstrukcyjne.FabrykaAbstrakcyjna
{
    public sealed class StandardowaFabrykaLabiryntu : FabrykaLabiryntu
    {
        #region Singleton

        /// <summary>
        /// Null until Instancja is first read.
        /// </summary>
        private static StandardowaFabrykaLabiryntu instancja;

        /// <summary>
        /// Private, so Instancja is the only way to get the factory.
        /// </summary>
        private StandardowaFabrykaLabiryntu() { }

        public static StandardowaFabrykaLabiryntu Instancja
        {
            get
            {
                // Creates the instance on first access and returns the same object on every later
                // read.
                if (instancja == null)
                    instancja = new StandardowaFabrykaLabiryntu();
                return instancja;
            }
        }
        #endregion
        public override Labirynt TwórzLabirynt()
        {
            // Arguments are the cell count, the starting index and the goal index; changing the
            // size means changing this count, the array size and both loops below together.
            Labirynt labirynt = new Labirynt(15, 0, 14);
            Komórka[] komórki = new Komórka[15];
            for (int i = 0; i < 15; i++)
                komórki[i] = twórzKomórkę(i);  //twórzKomórkę(i) zamiast new Komórka(i)
            //Komórki 0-8
            //---------------------------
            komórki[0].PowiążZMiejscem(Kierunek.Wschód, komórki[1]);
            // Each passage needs both calls; with only one, the player could go one way and hit
            // the default wall coming back.
            komórki[1].PowiążZMiejscem(Kierunek.Zachód, komórki[0]);
            //---------------------------  
            komórki[1].PowiążZMiejscem(Kierunek.Wschód, komórki[2]);
            komórki[2].PowiążZMiejscem(Kierunek.Zachód, komórki[1]);
            //---------------------------
            komórki[2].PowiążZMiejscem(Kierunek.Południe, komórki[3]);
            komórki[3].PowiążZMiejscem(Kierunek.Północ, komórki[2]);
            //---------------------------
            komórki[3].PowiążZMiejscem(Kierunek.Wschód, komórki[4]);
            komórki[4].PowiążZMiejscem(Kierunek.Zachód, komórki[3]);
            //---------------------------
            komórki[4].PowiążZMiejscem(Kierunek.Wschód, komórki[5]);
            komórki[5].PowiążZMiejscem(Kierunek.Zachód, komórki[4]);
            //--------------------------
            komórki[3].PowiążZMiejscem(Kierunek.Południe, komórki[6]);
            // Cell 3 is a junction: north to 2, east to 4 and south to 6, which leads on toward
            // the door.
            komórki[6].PowiążZMiejscem(Kierunek.Północ, komórki[3]);
            //--------------------------   
            komórki[4].PowiążZMiejscem(Kierunek.Południe, komórki[7]);
            komórki[7].PowiążZMiejscem(Kierunek.Północ, komórki[4]);
            //--------------------------
            komórki[5].PowiążZMiejscem(Kierunek.Południe, komórki[8]);
            komórki[8].PowiążZMiejscem(Kierunek.Północ, komórki[5]);
            //----------------------------
            komórki[6].PowiążZMiejscem(Kierunek.Wschód, komórki[7]);
            komórki[7].PowiążZMiejscem(Kierunek.Zachód, komórki[6]);
            //----------------------------
            komórki[7].PowiążZMiejscem(Kierunek.Wschód, komórki[8]);
            komórki[8].PowiążZMiejscem(Kierunek.Zachód, komórki[7]);
            //----------------------------
            //Drzwi
            Drzwi drzwi = twórzDrzwi(6, 10);   //twórzDrzwi(6, 10) zamiast new Drzwi(6,10)
            // One door object sits on both cells' facing sides, so opening it from 6 or 10 opens
            // it for both; while it is closed, moving south from 6 returns Zamknięte and the
            // player stays in 6.
            komórki[6].PowiążZMiejscem(Kierunek.Południe, drzwi);
            komórki[10].PowiążZMiejscem(Kierunek.Północ, drzwi);
            //----------------------------
            //Komórki 9-14
            komórki[10].PowiążZMiejscem(Kierunek.Zachód, komórki[9]);
            // Below the door the route runs from 10 west to 9, south to 11, then east through 12
            // and 13 to the goal 14.
            komórki[9].PowiążZMiejscem(Kierunek.Wschód, komórki[10]);
            //--------------------------
            komórki[9].PowiążZMiejscem(Kierunek.Południe, komórki[11]);
            komórki[11].PowiążZMiejscem(Kierunek.Północ, komórki[9]);
            //--------------------------
            komórki[11].PowiążZMiejscem(Kierunek.Wschód, komórki[12]);
            komórki[12].PowiążZMiejscem(Kierunek.Zachód, komórki[11]);
            //--------------------------
            komórki[12].PowiążZMiejscem(Kierunek.Wschód, komórki[13]);
            komórki[13].PowiążZMiejscem(Kierunek.Zachód, komórki[12]);
            //--------------------------
            komórki[13].PowiążZMiejscem(Kierunek.Wschód, komórki[14]);
            komórki[14].PowiążZMiejscem(Kierunek.Zachód, komórki[13]);
            //--------------------------
        
            for (int i = 0; i < 15; i++)
                labirynt.DodajKomórkę(i, komórki[i]);
        
            // Traced winning key sequence from the start: d, d, s, s to reach 6, e to open the
            // door, then s, a, s, d, d, d through 10, 9, 11, 12 and 13 to 14.
            return labirynt;
        
        }
    }
 }
