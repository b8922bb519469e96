/*
 * Builds a fixed 15-cell maze with start cell 0 and goal cell 14, linking neighbouring cells from
 * both sides and placing one closed door between cells 6 and 10. Cells 0 to 8 and cells 9 to 14
 * connect only through that door, so the player must open it from cell 6 or 10 to reach the goal.
 * The standard factory builds the same layout, but it creates its cells and the door through
 * overridable methods instead of calling constructors.
 */
namespace MVC_Labirynt.Model {
    public static class PomocnikGry {
        public static Labirynt TwórzLabirynt(){
        
            // Arguments: 15 cells, starting index 0, goal index 14.
            Labirynt labirynt = new Labirynt(15,0,14);
            Komórka[] komórki = new Komórka[15];
            // Each cell's index equals its array slot, and the door's indexes and the goal index
            // rely on this.
            for(int i=0;i<15;i++)
                komórki[i]=new Komórka(i);
        //Komórki 0-8
        //---------------------------
            komórki[0].PowiążZMiejscem(Kierunek.Wschód,komórki[1]);      
            // The reverse link is needed; without it the player could pass one way but would meet
            // the default wall coming back.
            komórki[1].PowiążZMiejscem(Kierunek.Zachód,komórki[0]);
        //---------------------------  
            komórki[1].PowiążZMiejscem(Kierunek.Wschód,komórki[2]);
            komórki[2].PowiążZMiejscem(Kierunek.Zachód,komórki[1]);
        //---------------------------
            komórki[2].PowiążZMiejscem(Kierunek.Południe,komórki[3]);
            komórki[3].PowiążZMiejscem(Kierunek.Północ,komórki[2]);
        //---------------------------
            komórki[3].PowiążZMiejscem(Kierunek.Wschód,komórki[4]);
            komórki[4].PowiążZMiejscem(Kierunek.Zachód,komórki[3]);
        //---------------------------
            komórki[4].PowiążZMiejscem(Kierunek.Wschód,komórki[5]);
            komórki[5].PowiążZMiejscem(Kierunek.Zachód,komórki[4]);
        //--------------------------
            komórki[3].PowiążZMiejscem(Kierunek.Południe,komórki[6]);
            komórki[6].PowiążZMiejscem(Kierunek.Północ,komórki[3]);
        //--------------------------   
            komórki[4].PowiążZMiejscem(Kierunek.Południe,komórki[7]);
            komórki[7].PowiążZMiejscem(Kierunek.Północ,komórki[4]);
        //--------------------------
            komórki[5].PowiążZMiejscem(Kierunek.Południe,komórki[8]);
            komórki[8].PowiążZMiejscem(Kierunek.Północ,komórki[5]);
        //----------------------------
            komórki[6].PowiążZMiejscem(Kierunek.Wschód,komórki[7]);
            komórki[7].PowiążZMiejscem(Kierunek.Zachód,komórki[6]);
        //----------------------------
            komórki[7].PowiążZMiejscem(Kierunek.Wschód,komórki[8]);
            komórki[8].PowiążZMiejscem(Kierunek.Zachód,komórki[7]);
        //----------------------------
        //Drzwi
            Drzwi drzwi = new Drzwi(6,10);
            // One door object sits on cell 6's south side and cell 10's north side, so opening it
            // from either cell opens it for both.
            komórki[6].PowiążZMiejscem(Kierunek.Południe, drzwi);
            komórki[10].PowiążZMiejscem(Kierunek.Północ, drzwi);
        //----------------------------
        //Komórki 9-14
            komórki[10].PowiążZMiejscem(Kierunek.Zachód,komórki[9]);
             // Below the door the route runs from 10 west to 9, south to 11, then east through 12
             // and 13 to 14.
             komórki[9].PowiążZMiejscem(Kierunek.Wschód,komórki[10]);
            //--------------------------
            komórki[9].PowiążZMiejscem(Kierunek.Południe,komórki[11]);
            komórki[11].PowiążZMiejscem(Kierunek.Północ,komórki[9]);
            //--------------------------
            komórki[11].PowiążZMiejscem(Kierunek.Wschód,komórki[12]);
            komórki[12].PowiążZMiejscem(Kierunek.Zachód,komórki[11]);
            //--------------------------
            komórki[12].PowiążZMiejscem(Kierunek.Wschód,komórki[13]);
            komórki[13].PowiążZMiejscem(Kierunek.Zachód,komórki[12]);
            //--------------------------
            komórki[13].PowiążZMiejscem(Kierunek.Wschód,komórki[14]);
            komórki[14].PowiążZMiejscem(Kierunek.Zachód,komórki[13]);
            //--------------------------
        
        for(int i=0;i<15;i++)
            labirynt.DodajKomórkę(i,komórki[i]);
        
        // Cells are stored under the same indexes they were created with, so the door's Wejdź
        // results point at the right slots.
        return labirynt;
    }
    
}
}
