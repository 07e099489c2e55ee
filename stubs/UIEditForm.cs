/*
 * Stand-in for the SunnyUI package's edit dialog base, which no registry here serves.
 * A plain Windows Forms Form; the project's forms call none of its members.
 */
namespace Sunny.UI
{
    public class UIEditForm : System.Windows.Forms.Form
    {
    }
}
