/*
 * Creates empty four-dimensional string arrays sized by its four arguments. Elements start null,
 * callers must cast the Array to string[,,,], and a negative size throws OverflowException.
 */
using System;

namespace BBClicFonctions
{
    public class tableauValeurs
    {
        public tableauValeurs()
        {
        }

        public Array creation(int type,int gamme,int ligne, int colonne)
        {
            return new string[type, gamme, ligne, colonne];
        }
    }
}
