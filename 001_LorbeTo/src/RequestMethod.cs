// The app's files also name the HTTP method HttpVerbs.
global using HttpVerbs = RequestMethod;

/// <summary>
/// The HTTP method of an API call.
/// </summary>
internal sealed class RequestMethod
{
    public static readonly RequestMethod Get = new("GET");
    public static readonly RequestMethod Post = new("POST");

    private RequestMethod(string name)
    {
        Name = name;
    }

    public string Name { get; }

    public override string ToString() => Name;
}
