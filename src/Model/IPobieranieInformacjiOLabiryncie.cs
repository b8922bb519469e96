/*
 * Read-only access to the maze: the player's current cell and the game state.
 */
namespace MVC_Labirynt.Model {
	public interface IPobieranieInformacjiOLabiryncie {
		Komórka PobierzBieżącąKomórkę();
		StanGry PobierzStanGry();
	}
}
