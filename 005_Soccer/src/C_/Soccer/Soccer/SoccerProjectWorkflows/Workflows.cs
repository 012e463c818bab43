using System.Data.SqlClient;
using System.Windows.Forms;
using Igre.Library.RTF;
using Igre.Library.BusinessLogic;
using Igre.Library.DatabaseAccess;
using SoccerDatabaseAccess;


namespace Soccer
{
    public enum  DATEVERSION {  server, zendalix, other };
}
