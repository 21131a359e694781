/// <summary>
/// Carries four values, grupIdNo, grupTuru, grupAdi and KeyNo, each a property reading and writing
/// its own private field.
/// </summary>
public sealed class GroupInfo
{
    private int idNo;

    public int grupIdNo { get => idNo; set => idNo = value; }

    private string groupType;

    public string grupTuru { get => groupType; set => groupType = value; }

    private string groupName;

    public string grupAdi { get => groupName; set => groupName = value; }

    private int keyNo;

    public int KeyNo { get => keyNo; set => keyNo = value; }
}
