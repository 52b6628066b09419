/// <summary>
/// The kind of a permission or connectivity check the application is asked about (RequestWrapper3);
/// the names are the app's own.
/// </summary>
internal enum ApiRequestKind
{
    xyl,
    xym,
    xyn,
    xyo,
    xyp,
    xyq,
    xyr,
    xys,
    xyt,
    xyu,
    xyv,
    xyw,
    xyx,
    xyz,
    xza
}
