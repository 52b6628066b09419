internal static partial class Sections2
{
	private sealed partial class EmptySection : SectionBase2, VelvoTix.CompositeUI.Interfaces.ISection, VelvoTix.Common.Interfaces.IWrapper<object>, System.IDisposable, IComponentHost, BaseSection, IMarginPadding, ICardSection
	{
		/// <summary>
		/// Private, so only the class itself, here the static constructor, creates instances.
		/// </summary>
		private EmptySection()
		{
		}
		static EmptySection()
		{
			// Runs once, before the type is first used, and fills Instance2.
			Instance2 = new Sections2.EmptySection();
		}
		public CardKind CardType
		{
			get
			{
				return CardKind.Empty;
			}
		}
		/// <summary>
		/// Like the other size and spacing members, returns null or default, so no size, margin or
		/// padding is set.
		/// </summary>
		public int? Width
		{
			get
			{
				return default(int?);
			}
		}
		public int? Height
		{
			get
			{
				return default(int?);
			}
		}
		public CardMargin Margin
		{
			get
			{
				return default(CardMargin);
			}
		}
		public CardMargin Padding
		{
			get
			{
				return default(CardMargin);
			}
		}
		public int? MinWidth
		{
			get
			{
				return default(int?);
			}
		}
		public int? MinHeight
		{
			get
			{
				return default(int?);
			}
		}
	}
}
