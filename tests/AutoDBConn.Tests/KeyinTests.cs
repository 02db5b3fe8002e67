/*
 * Checks the key-ins that the add-in sends for the Named and Session commands, using
 * configurations written with the fixture's values.
 */
using Xunit;

namespace AutoDBConn.Tests
{
    public class KeyinTests : AddInFixture
    {
        /// <summary>
        /// Each row sets the default connection, Windows authentication and view options. With
        /// Windows authentication the user and password are left out, and view key-ins, when on,
        /// come before the connect.
        /// </summary>
        [Theory]
        [InlineData("Oracle Spatial", false, true, "View Off All\nView On 1\nWindow Tile\nFit All 1; Fit View Extended 1\nGDI CONNECT GRAPHICALSOURCE NAME=ORA_X USER=scott PASSWORD=tiger\n")]
        [InlineData("Oracle Spatial", true, false, "GDI CONNECT GRAPHICALSOURCE NAME=ORA_X\n")]
        [InlineData("SQL Server", false, false, "GDI CONNECT GRAPHICALSOURCE NAME=SQL_X USER=sa PASSWORD=secret\n")]
        [InlineData("SQL Server", true, false, "GDI CONNECT GRAPHICALSOURCE NAME=SQL_X\n")]
        public void NamedSendsTheViewKeyinsThenConnectsTheDefaultGraphicalSource(string defaultDBConn, bool windowsAuthentication, bool viewOptions, string sent)
        {
            Configuration("X", defaultDBConn, windowsAuthentication: windowsAuthentication, viewOptions: viewOptions);

            Assert.Equal(sent, Keyin("AutoDBConn Named X"));
        }

        [Fact]
        public void NamedSendsNoConnectionWithoutAutomaticConnectionNorForAnUnregisteredName()
        {
            Configuration("X", "Oracle Spatial", autoConnect: false);

            // Nothing is sent, either for a configuration with automatic connection off or for an
            // unregistered name.
            Assert.Equal("", Keyin("AutoDBConn Named X", "AutoDBConn Named Y"));
        }

        /// <summary>
        /// Connect Descriptor joins host, port and service as orahost:1521/orcl, while Service Name
        /// uses ORCLSVC instead; the SQL Server rows pass an Oracle type, and their key-ins ignore
        /// it.
        /// </summary>
        [Theory]
        [InlineData("Oracle Spatial", "Oracle Connect Descriptor", false, "GDI CONNECT ORACLE scott/tiger@orahost:1521/orcl")]
        [InlineData("Oracle Spatial", "Oracle Connect Descriptor", true, "GDI CONNECT ORACLE HOST=orahost PORT=1521 SERVICE=orcl")]
        [InlineData("Oracle Spatial", "Oracle Service Name", false, "GDI CONNECT ORACLE scott/tiger@ORCLSVC")]
        [InlineData("Oracle Spatial", "Oracle Service Name", true, "GDI CONNECT ORACLE SERVICE=ORCLSVC")]
        [InlineData("SQL Server", "Oracle Connect Descriptor", false, "GDI CONNECT SQLSERVER sa/secret@sqlhost:gisdb")]
        [InlineData("SQL Server", "Oracle Connect Descriptor", true, "GDI CONNECT SQLSERVER sqlhost:gisdb")]
        public void SessionConnectsTheDefaultDatabase(string defaultDBConn, string connectionType, bool windowsAuthentication, string sent)
        {
            Configuration("X", defaultDBConn, connectionType, windowsAuthentication);

            // The captured output ends with the newline that WriteLine adds.
            Assert.Equal(sent + "\n", Keyin("AutoDBConn Session X"));
        }
    }
}
