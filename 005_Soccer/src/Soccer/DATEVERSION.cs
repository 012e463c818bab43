using System.Data.SqlClient;
using System.Windows.Forms;


namespace Soccer
{
    public enum  DATEVERSION {  server, zendalix, other };
}
