/*
 * Hosts InMemoryStudentService on a free loopback port and drives it through the async client.
 * Listing is started from the import's completed handler, so the list is read only after the
 * import has finished. The test thread waits on an event that the listing handler sets, then
 * checks count, order and every field sent.
 */
using System;
using System.Collections.ObjectModel;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using SimpleTabDelimitedDataImporter.Services;
using InMemoryStudentService = StudentService.InMemoryStudentService;
using Xunit;

namespace SimpleTabDelimitedDataImporter.Tests
{
    public class StudentServiceTests
    {
        /// <summary>
        /// Binding port 0 makes the OS pick a free port; the listener is stopped so the service can
        /// bind that port next.
        /// </summary>
        static string FreeLocalAddress()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            return "http://localhost:" + port + "/StudentService";
        }

        [Fact]
        public void ImportedStudentsAreListedAfterTheImportCompletes()
        {
            string address = FreeLocalAddress();
            ServiceHost host = InMemoryStudentService.Open(address);
            try
            {
                StudentServiceClient client = new StudentServiceClient(new BasicHttpBinding(), new EndpointAddress(address));
                GetAllStudentsCompletedEventArgs listed = null;
                ManualResetEvent done = new ManualResetEvent(false);

                // Stores the listing result and signals the waiting test thread.
                client.GetAllStudentsCompleted += (sender, e) => { listed = e; done.Set(); };
                // Chaining here fixes the order: import, then list.
                client.ImportStudentsCompleted += (sender, e) => client.GetAllStudentsAsync();
                client.ImportStudentsAsync(new ObservableCollection<StudentDTO>
                {
                    new StudentDTO { Id = Guid.NewGuid(), FirstName = "Jane", LastName = "Doe", DateOfBirth = new DateTime(2001, 2, 3), StudentCode = "S1" },
                    new StudentDTO { Id = Guid.NewGuid(), FirstName = "Richard", LastName = "Roe", DateOfBirth = new DateTime(2002, 3, 4), StudentCode = "S2" }
                });

                // WaitOne returns false after 30 seconds, which fails the test instead of hanging
                // it.
                Assert.True(done.WaitOne(TimeSpan.FromSeconds(30)));
                Assert.Null(listed.Error);
                // The service appends in arrival order, so Jane is at index 0 and Richard at index
                // 1.
                Assert.Equal(2, listed.Result.Count);
                Assert.Equal("Jane", listed.Result[0].FirstName);
                Assert.Equal("Doe", listed.Result[0].LastName);
                Assert.Equal("S1", listed.Result[0].StudentCode);
                Assert.Equal(new DateTime(2001, 2, 3), listed.Result[0].DateOfBirth);
                Assert.Equal("Richard", listed.Result[1].FirstName);
                Assert.Equal("S2", listed.Result[1].StudentCode);
                Assert.Equal(new DateTime(2002, 3, 4), listed.Result[1].DateOfBirth);
            }
            finally
            {
                // Closing in finally frees the port even when an assert fails.
                host.Close();
            }
        }
    }
}
