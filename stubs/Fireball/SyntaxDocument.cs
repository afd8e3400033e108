// Stands in for the Fireball code editor library (Fireball.Syntax.SyntaxDocument): the document
// component that mainfrm's designer declares, holding the document's text.
using System.ComponentModel;

namespace Fireball.Syntax
{
	/// <summary>A text document, as a component a form's container can hold.</summary>
	public class SyntaxDocument : Component
	{
		public string Text { get; set; } = "";
	}
}
