namespace GarneVel
{
/// <summary>
/// The request body that carries a licence key alone.
/// </summary>
internal sealed class LicenseKey<T0>
{
  private readonly T0 licenseIdValue;

  public LicenseKey(T0 licenseId)
  {
    this.licenseIdValue = licenseId;
  }

  public T0 licenseId => this.licenseIdValue;
}
}
