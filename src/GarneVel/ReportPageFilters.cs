/*
 * Declares an empty static class that holds no members or state.
 */
#pragma warning disable CA1416


#nullable enable
namespace GarneVel
{
public static class ReportPageFilters
{
}
}
