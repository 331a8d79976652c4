/// <summary>
/// Currencies as resource ids (the RESOURCE_TYPE values).
/// </summary>
public enum MoneyType
{
    EXPLOIT = 4,
}
