// The option lists (wallet options…) also name it IThemeItem: one type under two names.
global using IThemeItem = IHasLocalizedName;

using LorbeTo.Localization;
using VelvoTix.Common.Interfaces;

internal interface IHasLocalizedName : IHasName
{
    #region Properties

    new LocalizedString Name { get; }

    /// <summary>
    /// Plain IHasName callers get the localized name through its string conversion.
    /// </summary>
    string IHasName.Name => (string)Name;

    #endregion
}
