/*
 * Game states, the four compass directions and the results of trying to enter a place.
 */
namespace MVC_Labirynt.Model {
	public enum StanGry { Niezakończona, Śmierć, Wygrana }
	public enum Kierunek { Północ, Południe, Wschód, Zachód }
	public enum RezultatPróbyWejścia { Nieokreślony, Powodzenie, NieMożnaWejść, Zamknięte }
}
