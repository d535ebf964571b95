// Stand-in for the Material components library's com.google.android.material.textfield.TextInputEditText (Java
// side): an EditText (the hint and box of its layout are not modelled).
namespace com.google.android.material.textfield
{
	public class TextInputEditText : global::android.widget.EditText
	{
		public TextInputEditText (global::android.content.Context context) : base (context) { }

		public TextInputEditText (global::android.content.Context context, global::android.util.AttributeSet? attrs) : base (context, attrs) { }

		public TextInputEditText (global::android.content.Context context, global::android.util.AttributeSet? attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
	}
}
