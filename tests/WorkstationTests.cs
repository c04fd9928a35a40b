/*
 * Checks the terminal string that terminal builds against this machine's host name, user name and
 * kernel release. It also checks that formSession adds one client row for that string and returns
 * the same row on later sessions.
 */
using System;
using System.IO;
using System.Linq;
using calleZo.Data;
using calleZo.Data.Auth;
using Xunit;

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
            // Reading /proc/sys/kernel/osrelease ties this test to a Linux host.
            string kernel = File.ReadAllText("/proc/sys/kernel/osrelease").Trim();
            Assert.StartsWith("caption=" + host + ";domain=", terminalString);
            Assert.Contains(";DNSHostName=" + host + ";", terminalString);
            Assert.Contains(";name=" + host + ";", terminalString);
            Assert.Contains(";UserName=" + Environment.UserName + "; | Caption=", terminalString);
            Assert.EndsWith(";Version=" + kernel + ";", terminalString);
        }

        [Fact]
        public void FormSessionAddsThisWorkstationsClientOnceThenReusesIt()
        {
            string terminalString = new terminal().getTerminalString();
            // Each context gets its own query over the same terminal string.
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
                    // Single proves that exactly one row was saved, under the ID the first session
                    // returned.
                    Assert.Equal(first, thisClient(db).Single().ID);
                    Assert.Equal(first, new formSession(db).client.ID);
                    // The second session reused the existing client rather than adding another.
                    Assert.Equal(1, thisClient(db).Count());
                }
            }
            finally
            {
                using (var db = new gallenexDB())
                {
                    // Runs even after a failed assertion, so the next run again starts with no
                    // client.
                    db.Clients.RemoveRange(thisClient(db).ToList());
                    db.SaveChanges();
                }
            }
        }
    }
}
