/*
 * Tests the labyrinth controller through a subclass that calls its own movement, door-opening and
 * end steps, then checks the captured console text, the current cell index and the game state.
 * Each test builds a fresh controller, and the first test shows that play starts in cell 0.
 */
using System;
using System.IO;
using MVC_Labirynt.Model;
using Xunit;

namespace MVC_Labirynt.Tests {
    /// <summary>
    /// Drives the controller's own steps and reads what the view writes to the console; the tests
    /// share the console, so they stay in this one class and run one after another.
    /// </summary>
    public class KontrolerTesty {
        /// <summary>
        /// Reaches the controller's model, view and step methods so the tests can drive single
        /// steps without any input loop.
        /// </summary>
        class TestowyKontroler : Kontroler.Kontroler {
            public int Bieżąca => model.PobierzBieżącąKomórkę().PobierzIndeks();
            public StanGry Stan => model.PobierzStanGry();
            /// <summary>
            /// Every direction is tried in the given order inside one capture, so the returned text
            /// joins the output of the whole sequence.
            /// </summary>
            public string Idź(params Kierunek[] kierunki) => Wypisz(() => {
                foreach (Kierunek kierunek in kierunki)
                    SpróbujPrzejść(kierunek);
            });
            public string Otwórz() => Wypisz(SpróbujOtworzyćDrzwi);
            public void Zakończ() => model.Zakończ();
            public string WyświetlStanGry() => Wypisz(widok.WyświetlInformacjęOStanieGry);

            /// <summary>
            /// Swaps Console.Out for a StringWriter and restores the previous writer in finally, so
            /// a throwing step cannot leave later tests writing into a dead buffer.
            /// </summary>
            static string Wypisz(Action krok) {
                TextWriter poprzedni = Console.Out;
                StringWriter wyjście = new StringWriter();
                Console.SetOut(wyjście);
                try { krok(); }
                finally { Console.SetOut(poprzedni); }
                return wyjście.ToString();
            }
        }

        /// <summary>
        /// The second test confirms this sequence ends in cell 6.
        /// </summary>
        static readonly Kierunek[] doKomórki6 =
            { Kierunek.Wschód, Kierunek.Wschód, Kierunek.Południe, Kierunek.Południe };

        [Fact]
        public void KrokPrzenosiDoSąsiedniejKomórkiAŚcianaZatrzymuje() {
            TestowyKontroler kontroler = new TestowyKontroler();
            Assert.Contains("Nie umiesz przechodzic przez sciany!", kontroler.Idź(Kierunek.Północ));
            Assert.Equal(0, kontroler.Bieżąca);
            Assert.Contains("Przechodzisz do komorki 1", kontroler.Idź(Kierunek.Wschód));
            Assert.Equal(1, kontroler.Bieżąca);
        }

        [Fact]
        public void DrzwiPrzepuszczająDopieroPoOtwarciu() {
            TestowyKontroler kontroler = new TestowyKontroler();
            kontroler.Idź(doKomórki6);
            // The door south of cell 6 stops the move, and the position stays at 6 until the door
            // is opened.
            Assert.Contains("Niestety zamkniete", kontroler.Idź(Kierunek.Południe));
            Assert.Equal(6, kontroler.Bieżąca);
            Assert.Contains("Otworzyles wszystkie drzwi w komorce 6", kontroler.Otwórz());
            Assert.Contains("Przechodzisz do komorki 10", kontroler.Idź(Kierunek.Południe));
            // Once opened, the door passes in both directions.
            Assert.Contains("Przechodzisz do komorki 6", kontroler.Idź(Kierunek.Północ));
        }

        [Fact]
        public void OtwarcieBezDrzwiSięNiePowodzi() {
            TestowyKontroler kontroler = new TestowyKontroler();
            Assert.Contains("Niestety otwarcie drzwi w komorce 0 nie powiodlo sie", kontroler.Otwórz());
        }

        [Fact]
        public void DrogaDoKomórki14Wygrywa() {
            TestowyKontroler kontroler = new TestowyKontroler();
            kontroler.Idź(doKomórki6);
            kontroler.Otwórz();
            kontroler.Idź(Kierunek.Południe, Kierunek.Zachód, Kierunek.Południe,
                Kierunek.Wschód, Kierunek.Wschód);
            Assert.Equal(StanGry.Niezakończona, kontroler.Stan);
            // While the game is unfinished the view writes nothing, so the win message can only
            // follow the last step east onto cell 14.
            Assert.Equal("", kontroler.WyświetlStanGry());
            kontroler.Idź(Kierunek.Wschód);
            Assert.Equal(14, kontroler.Bieżąca);
            Assert.Equal(StanGry.Wygrana, kontroler.Stan);
            Assert.Contains("Dotarles do celu!", kontroler.WyświetlStanGry());
        }

        [Fact]
        public void ZakończenieToŚmierć() {
            TestowyKontroler kontroler = new TestowyKontroler();
            // Ending from the start cell already yields the Śmierć state.
            kontroler.Zakończ();
            Assert.Equal(StanGry.Śmierć, kontroler.Stan);
            Assert.Contains("Zabiles sie z rozpaczy!", kontroler.WyświetlStanGry());
        }
    }
}
