using System.Data.Linq.Mapping;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Media3D;

namespace MetrologSW
{
    [Table(Name = "KALIBRACE")]
    public partial class Kalibrace
    {
    }
}
