/*
 * Abstract maze factory: subclasses build the whole maze, and the creation methods for single
 * cells and doors can be overridden because the building code calls them instead of constructors.
 */
namespace MVC_Labirynt.Model.WzorceKonstrukcyjne.FabrykaAbstrakcyjna
{
    public abstract class FabrykaLabiryntu
    {
        public abstract Labirynt TwórzLabirynt();

        protected virtual Komórka twórzKomórkę(int indeks)
        {
            return new Komórka(indeks);
        }

        protected virtual Drzwi twórzDrzwi(int indeksKomórki1, int indeksKomórki2)
        {
            return new Drzwi(indeksKomórki1, indeksKomórki2);
            
        }
    
    }
}
