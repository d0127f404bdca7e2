/*
 * Picker subclass that adds no members or behaviour to the base Picker.
 */
using Xamarin.Forms;

namespace MovieLink.CustomViews
{
    public class CustomPicker : Picker
    {
        public CustomPicker()
        {
        }
    }
}
