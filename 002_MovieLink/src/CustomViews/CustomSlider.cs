/*
 * Slider that tracks whether a drag is under way. The touch handlers set isDragging before raising
 * their event, so subscribers already see the new state.
 */
using System;
using Xamarin.Forms;

namespace MovieLink.CustomViews
{
	public class CustomSlider:Slider
	{
		public event EventHandler TouchDown, TouchUp;

		public bool isDragging { get; set;}

		public CustomSlider ()
		{
		
		}

		public void HandleTappedOnTouchDown(object sender, EventArgs e)
		{
			isDragging = true;
			if (TouchDown != null)
				TouchDown (sender, e);
		}

		public void HandleTappedOnTouchUp(object sender, EventArgs e)
		{
			isDragging = false;
			if (TouchUp != null)
				TouchUp(sender, e);
		}
	}

}
