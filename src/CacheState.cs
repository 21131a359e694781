/*
 * Static holder for a cached key, status and message, with a volatile loaded flag and a lock
 * object.
 */
using System.Text.Json;
using GarneVel;

public static class CacheState
{
    private static string cachedKey;
    private static string cachedStatus;
    private static string cachedMessage;
    private static volatile bool loaded;
    private static readonly object syncRoot = new object();
}
