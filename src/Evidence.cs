using System.Data.Linq.Mapping;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Media3D;

namespace MetrologSW
{
    [Table(Name = "EVIDENCE")]
    public partial class Evidence
    {
    }
}
