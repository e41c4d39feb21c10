/*
 * Seven grammatical cases, with underlying values from 0 for Nominative to 6 for GenitiveMany.
 */
namespace IS.DaldeNia.Platform.Common
{
    public enum TextCase
    {
        Nominative,
        Genitive,
        Dative,
        Accusative,
        Instrumental,
        Prepositional,
        GenitiveMany
    }
}
