namespace GarneVel
{
/// <summary>
/// The request body that carries a licence key with this machine's id and name.
/// </summary>
internal sealed class LicenseRecord<T0, T1, T2>
{
  private readonly T0 licenseIdValue;
  private readonly T1 machineIdValue;
  private readonly T2 machineNameValue;

  public LicenseRecord(T0 licenseId, T1 machineId, T2 machineName)
  {
    this.licenseIdValue = licenseId;
    this.machineIdValue = machineId;
    this.machineNameValue = machineName;
  }

  public T0 licenseId => this.licenseIdValue;

  public T1 machineId => this.machineIdValue;

  public T2 machineName => this.machineNameValue;
}
}
