using VelvoTix.Enums;

/// <summary>
/// A pool validator's state, as the API names it: active or inactive (the two the validator
/// section tells apart). GetByName throws for a name that is not listed.
/// </summary>
internal sealed class MemberState : EnumBase<MemberState, string>
{
    public static readonly MemberState Active = new("active");

    public static readonly MemberState Inactive = new("inactive");

    private MemberState(string value) : base(value, value)
    {
    }
}
