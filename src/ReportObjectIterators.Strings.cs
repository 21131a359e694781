/*
 * Builds a static lookup table from pairs of strings that StringDecoder.bcq returns for integer
 * arguments, filled in before the table is first read. Lookups use ordinal, case-sensitive key
 * matching, so no culture rules apply. Most entries map a string to the string from the same
 * argument. Some take their value from a different argument. A few values are shared by several
 * keys: the argument -1572218739 supplies the value for three keys. The field is private, so only
 * ReportObjectIterators, including its other partial parts, can read it.
 */
using System;
using System.Collections.Generic;

public static partial class ReportObjectIterators
{
    /// <summary>
    /// Entries are set through the indexer rather than Add. If two arguments give the same key, no
    /// exception is thrown and the later entry silently replaces the earlier one. If any bcq call
    /// throws, static initialization fails and every later use of ReportObjectIterators raises
    /// TypeInitializationException. Only the reference is readonly, so code in this class can still
    /// change the dictionary's contents.
    /// </summary>
    private static readonly Dictionary<string, string> Strings =
        new Dictionary<string, string>(StringComparer.Ordinal)
        {
            [StringDecoder.bcq(-1572216952)] = StringDecoder.bcq(-1572216952),
            [StringDecoder.bcq(-1572216925)] = StringDecoder.bcq(-1572216925),
            [StringDecoder.bcq(-1572216897)] = StringDecoder.bcq(-1572216897),
            [StringDecoder.bcq(-1572216884)] = StringDecoder.bcq(-1572216884),
            [StringDecoder.bcq(-1572216870)] = StringDecoder.bcq(-1572216870),
            [StringDecoder.bcq(-1572216845)] = StringDecoder.bcq(-1572216845),
            [StringDecoder.bcq(-1572218866)] = StringDecoder.bcq(-1572218866),
            [StringDecoder.bcq(-1572231828)] = StringDecoder.bcq(-1572231828),
            [StringDecoder.bcq(-1572145775)] = StringDecoder.bcq(-1572145775),
            [StringDecoder.bcq(-1572218854)] = StringDecoder.bcq(-1572218838),
            [StringDecoder.bcq(-1572218809)] = StringDecoder.bcq(-1572218809),
            [StringDecoder.bcq(-1572218796)] = StringDecoder.bcq(-1572218796),
            [StringDecoder.bcq(-1572218780)] = StringDecoder.bcq(-1572218766),
            [StringDecoder.bcq(-1572156827)] = StringDecoder.bcq(-1572156827),
            [StringDecoder.bcq(-1572224030)] = StringDecoder.bcq(-1572224030),
            [StringDecoder.bcq(-1572103831)] = StringDecoder.bcq(-1572218739),
            [StringDecoder.bcq(-1572179749)] = StringDecoder.bcq(-1572218724),
            [StringDecoder.bcq(-1572218697)] = StringDecoder.bcq(-1572218724),
            [StringDecoder.bcq(-1572218693)] = StringDecoder.bcq(-1572218693),
            [StringDecoder.bcq(-1572218673)] = StringDecoder.bcq(-1572218670),
            [StringDecoder.bcq(-1572218655)] = StringDecoder.bcq(-1572218655),
            [StringDecoder.bcq(-1572185317)] = StringDecoder.bcq(-1572185317),
            [StringDecoder.bcq(-1572218635)] = StringDecoder.bcq(-1572218635),
            [StringDecoder.bcq(-1572218600)] = StringDecoder.bcq(-1572218600),
            [StringDecoder.bcq(-1572218549)] = StringDecoder.bcq(-1572218549),
            [StringDecoder.bcq(-1572218498)] = StringDecoder.bcq(-1572218498),
            [StringDecoder.bcq(-1572218471)] = StringDecoder.bcq(-1572218471),
            [StringDecoder.bcq(-1572218430)] = StringDecoder.bcq(-1572218430),
            [StringDecoder.bcq(-1572087501)] = StringDecoder.bcq(-1572087501),
            [StringDecoder.bcq(-1572218389)] = StringDecoder.bcq(-1572218389),
            [StringDecoder.bcq(-1572144347)] = StringDecoder.bcq(-1572144347),
            [StringDecoder.bcq(-1572087466)] = StringDecoder.bcq(-1572087466),
            [StringDecoder.bcq(-1572218354)] = StringDecoder.bcq(-1572218354),
            [StringDecoder.bcq(-1572087449)] = StringDecoder.bcq(-1572087449),
            [StringDecoder.bcq(-1572218325)] = StringDecoder.bcq(-1572218325),
            [StringDecoder.bcq(-1572218292)] = StringDecoder.bcq(-1572218292),
            [StringDecoder.bcq(-1572218259)] = StringDecoder.bcq(-1572218259),
            [StringDecoder.bcq(-1572146498)] = StringDecoder.bcq(-1572146498),
            [StringDecoder.bcq(-1572145328)] = StringDecoder.bcq(-1572218241),
            [StringDecoder.bcq(-1572218225)] = StringDecoder.bcq(-1572218219),
            [StringDecoder.bcq(-1572217238)] = StringDecoder.bcq(-1572218201),
            [StringDecoder.bcq(-1572218199)] = StringDecoder.bcq(-1572197922),
            [StringDecoder.bcq(-1572218176)] = StringDecoder.bcq(-1572218739),
            [StringDecoder.bcq(-1572218153)] = StringDecoder.bcq(-1572218739),
            [StringDecoder.bcq(-1572218148)] = StringDecoder.bcq(-1572218241),
            [StringDecoder.bcq(-1572218143)] = StringDecoder.bcq(-1572218122),
            [StringDecoder.bcq(-1572218097)] = StringDecoder.bcq(-1572218083),
            [StringDecoder.bcq(-1572218071)] = StringDecoder.bcq(-1572218055),
            [StringDecoder.bcq(-1572218025)] = StringDecoder.bcq(-1572218010),
            [StringDecoder.bcq(-1572197903)] = StringDecoder.bcq(-1572197903),
            [StringDecoder.bcq(-1572217997)] = StringDecoder.bcq(-1572217997),
            [StringDecoder.bcq(-1572217983)] = StringDecoder.bcq(-1572217983),
            [StringDecoder.bcq(-1572217954)] = StringDecoder.bcq(-1572217954),
            [StringDecoder.bcq(-1572217942)] = StringDecoder.bcq(-1572217942),
        };
}
