/*
 * Entry point: creates the controller, which builds the maze and the view, and runs its game loop
 * until the game ends.
 */
using MVC_Labirynt.Model;
using MVC_Labirynt.Widok;
using MVC_Labirynt.Kontroler;

namespace MVC_Labirynt {
	class Program {
		static void Main(string[] args) {
			Kontroler.Kontroler kontroler = new Kontroler.Kontroler();
			kontroler.Uruchom();
		}
	}
}
