// Stand-in for the program's table of hidden strings. The code asks for its texts, file names and
// keys by number; those texts are not written out here, and this stand-in does not decode them: it
// hands back the number itself as text, so that every place that uses one number agrees with the
// others, and screens show the numbers where the hidden texts would stand.
using System.Globalization;

public static class StringDecoder
{
    public static string Decode(int id) => id.ToString(CultureInfo.InvariantCulture);

    public static string bcq(int id) => Decode(id);
}
