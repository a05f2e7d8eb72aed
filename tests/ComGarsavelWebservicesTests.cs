/*
 * Tests the SOAP client's user manager and the equality of cost-model clauses against a local
 * server. The constructor asks the OS for a free loopback port by binding a listener to port 0,
 * reads the port it was given and releases it, then starts the server on that port with one
 * account. xUnit builds a new instance for each test and calls Dispose after it, so every test
 * gets its own server.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Client.Costmodel;
using Com.Garsavel.Webservices.Client.User;
using TranslationServer;
using Xunit;

namespace Backend.Tests
{
    /// <summary>033: a manager of the SOAP client beyond 015's TM / termbase calls, through its
    /// client wrapper, against the stand-in server on a free local port.</summary>
    public class ComGarsavelWebservicesTests : IDisposable
    {
        private readonly Server _server;

        public ComGarsavelWebservicesTests()
        {
            // Port 0 makes the OS pick a free port. The listener is stopped at once so that the
            // server can bind the same number.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _server = new Server(port);
            // This is the account every WSContext in the tests logs in with first.
            _server.Store.AddUser("anna", "secret");
            _server.Start();
        }

        public void Dispose()
        {
            _server.Stop();
        }

        [Fact]
        public void UserManagerCreatesAUserWhoCanLogIn()
        {
            WSUserManager users = new WSContext("anna", "secret", _server.Address).getUserManager();

            // The full name the server reports is first and last name joined by one space, as the
            // assertion below checks.
            WSUser ben = users.createUser("ben", "pw", "Ben", "Berg", null);

            Assert.Equal("Ben Berg", ben.getWSUserDataTransferObject().fullName);
            Assert.Equal("Berg", users.getUser("ben").getWSUserDataTransferObject().lastName);
            // Both accounts are listed in this order: the one added in the constructor, then the
            // one created above.
            Assert.Equal(new[] { "anna", "ben" }, users.getUsers().Select(u => u.getWSUserDataTransferObject().userName));
            // A fresh context built with the new credentials shows that the created account can
            // log in.
            Assert.Equal("ben", new WSContext("ben", "pw", _server.Address).getUser.getWSUserDataTransferObject().userName);
        }

        [Fact]
        public void CostModelClausesOfOtherNamesAreNotEqual()
        {
            WSCostModelClause[] clauses = { new WSCostModelConditionClause(), new WSCostModelConditionClause(), new WSCostModelActionClause(), new WSCostModelActionClause() };
            // i % 2 gives the names 0, 1, 0, 1, so each pair of clauses of the same type starts
            // with different names.
            for (int i = 0; i < clauses.Length; i++)
                clauses[i].getName = "Productivity " + i % 2;

            Assert.NotEqual(clauses[0], clauses[1]);
            Assert.NotEqual(clauses[2], clauses[3]);
            // With the name copied over, the two condition clauses compare equal, so equality here
            // follows the name.
            clauses[1].getName = clauses[0].getName;
            Assert.Equal(clauses[0], clauses[1]);
        }
    }
}
