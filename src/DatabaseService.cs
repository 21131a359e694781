/*
 * Static state shared by every DatabaseService instance: an initialization flag and lock, two id
 * sets under their own lock, nullable schema markers, a backup lock and cancel flag, and name and
 * id caches under a cache lock. ProductRow holds the fields of one product line.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

public sealed partial class DatabaseService : IDataService
{
    /// <summary>
    /// Being volatile, the flag's latest write is seen by threads that read it outside initLock.
    /// </summary>
    private static volatile bool initialized;
    private static readonly object initLock = new object();
    private static readonly object idLock = new object();
    /// <summary>
    /// Reserved and existing ids are kept in separate sets; both are guarded by idLock.
    /// </summary>
    private static readonly HashSet<int> reservedIds = new HashSet<int>();
    private static readonly HashSet<int> existingIds = new HashSet<int>();
    /// <summary>
    /// Both schema markers are nullable and start null, which keeps an unset value apart from false
    /// or zero.
    /// </summary>
    private static bool? schemaChecked;
    private static int? schemaVersion;
    private static readonly object backupLock = new object();
    private static volatile bool backupCancelled = false;
    private static readonly object cacheLock = new object();
    /// <summary>
    /// Keys are compared ordinally ignoring case, so "Kasa" and "KASA" map to a single entry.
    /// </summary>
    private static Dictionary<string, int> nameCache = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
    private static Dictionary<int, int> idCache = new Dictionary<int, int>();
    private sealed class ProductRow
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string name;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int quantity;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double weight;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string barcode;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string unit;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string group;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal price;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal cost;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal discount;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal tax;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal total;
    }
}
