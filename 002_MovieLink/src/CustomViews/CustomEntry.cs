/*
 * An Entry subclass that adds no members or behavior of its own.
 */
using Xamarin.Forms;
using MovieLink;

namespace MovieLink.CustomViews
{
	public class CustomEntry : Entry
	{
		public CustomEntry()
		{ }
	}
}
