// Stand-in for the student service: hosts InMemoryStudentService with basicHttpBinding at the address
// given as the first argument (the app's App.config endpoint) until it is stopped.
using System;
using System.Threading;

namespace StudentService
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: mono StudentService.exe http://localhost:8733/StudentService");
                return;
            }

            InMemoryStudentService.Open(args[0]);
            Console.WriteLine("Student service listening at " + args[0] + ", until stopped.");

            Thread.Sleep(Timeout.Infinite);
        }
    }
}
