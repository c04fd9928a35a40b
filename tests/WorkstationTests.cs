using System;
using System.IO;
using System.Linq;
using calleZo.Data;
using calleZo.Data.Auth;
using Xunit;
using OperatingSystem = calleZo.Data.Auth.OperatingSystem;

namespace calleZo.Tests
{
    /// <summary>
    /// The workstation identity that formSession keys its client on.
    /// </summary>
    public class WorkstationTests
    {
        [Fact]
        public void TerminalStringHoldsThisMachinesValues()
        {
            string terminalString = new terminal().getTerminalString();

            string host = Environment.MachineName;
            string kernel = File.ReadAllText("/proc/sys/kernel/osrelease").Trim();
            Assert.StartsWith("caption=" + host + ";domain=", terminalString);
            Assert.Contains(";DNSHostName=" + host + ";", terminalString);
            Assert.Contains(";name=" + host + ";", terminalString);
            Assert.Contains(";UserName=" + Environment.UserName + "; | Caption=", terminalString);
            Assert.EndsWith(";Version=" + kernel + ";", terminalString);
        }

        [Fact]
        public void StringConstructorsReadFieldsByPosition()
        {
            var computerSystem = new ComputerSystem("c;d;h;m;mo;n;o;s;u;");
            Assert.Equal("c", computerSystem.caption);
            Assert.Equal("mo", computerSystem.model);
            Assert.Equal("u", computerSystem.UserName);
            Assert.Null(new ComputerSystem("c;d;h;m;mo;n;o;s").UserName);

            var operatingSystem = new OperatingSystem("Debian;6.1;");
            Assert.Equal("Debian", operatingSystem.Caption);
            Assert.Equal("6.1", operatingSystem.Version);
            Assert.Null(new OperatingSystem("Debian").Caption);
        }

        [Fact]
        public void FormSessionAddsThisWorkstationsClientOnceThenReusesIt()
        {
            string terminalString = new terminal().getTerminalString();
            Func<gallenexDB, IQueryable<client>> thisClient = db => db.Clients.Where(x => x.terminalString == terminalString);
            using (var db = new gallenexDB())
            {
                // Starts as a workstation that has never opened a form.
                db.Clients.RemoveRange(thisClient(db).ToList());
                db.SaveChanges();
            }
            try
            {
                Guid first;
                using (var db = new gallenexDB())
                    first = new formSession(db).client.ID;
                using (var db = new gallenexDB())
                {
                    Assert.Equal(first, thisClient(db).Single().ID);
                    Assert.Equal(first, new formSession(db).client.ID);
                    Assert.Equal(1, thisClient(db).Count());
                }
            }
            finally
            {
                using (var db = new gallenexDB())
                {
                    db.Clients.RemoveRange(thisClient(db).ToList());
                    db.SaveChanges();
                }
            }
        }
    }
}
