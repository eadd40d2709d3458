using System.Windows.Forms;

namespace smartagent
{
}
