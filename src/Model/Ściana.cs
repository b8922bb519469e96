/*
 * A wall: entering always fails with NieMożnaWejść, and it keeps the base Otwórz, which returns
 * false.
 */
namespace MVC_Labirynt.Model {
    public class Ściana : MiejsceWLabiryncie {
        public override RezultatPróbyWejścia SpróbujWejść(){
            return RezultatPróbyWejścia.NieMożnaWejść;
        }
    }
}
