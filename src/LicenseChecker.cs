/// <summary>
/// The licence rule a screen asks before it shows what a licence adds.
/// </summary>
public static class LicenseChecker
{
    public static bool AddRule()
    {
        ActivationState.Check();
        return ActivationState.Valid;
    }
}
