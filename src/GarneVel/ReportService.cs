/*
 * Keeps only a data service taken from SessionStore at construction.
 */
#pragma warning disable CA1416

using System.Runtime.CompilerServices;

#nullable enable
namespace GarneVel
{
public sealed class ReportService
{
  private readonly IDataService dataService = SessionStore.GetDataService();
}
}
