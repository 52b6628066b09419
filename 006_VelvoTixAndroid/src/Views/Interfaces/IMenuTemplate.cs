namespace VelvoTix.Android.Views.Interfaces;

/// <summary>
/// The template that fills a view's menu; the value of a view's MenuTemplate member.
/// </summary>
public interface IMenuTemplate
{
}
