/*
 * Base for anything next to a cell: each subclass says whether it can be entered, and by default
 * entering yields -1 and opening fails.
 */
namespace MVC_Labirynt.Model {
    public abstract class MiejsceWLabiryncie {
        public abstract RezultatPróbyWejścia SpróbujWejść();
        //--------------------------------------
        public virtual int Wejdź(int indeksBieżącejKomórki){
            return -1;
        }
        //--------------------------------------
        public virtual bool Otwórz(){
            return false;
        }
    }
}
