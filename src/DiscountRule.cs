/// <summary>
/// A discount the till applies to a sale; the till keeps its list of them.
/// </summary>
public sealed class DiscountRule
{
}
