// Stand-in for the maker's text-box control NnsTextBox, which can't be had here: a plain TextBox.
namespace NnsTextBox
{
    public class NnsTextBox : System.Windows.Forms.TextBox
    {
    }
}
