// Stand-in for the student service, which is not in this repository: its contract and DTO are written
// from the app's service reference, and it keeps the students it is sent in memory, starting empty.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace StudentService
{
    [DataContract(Name = "StudentDTO", Namespace = "http://schemas.datacontract.org/2004/07/DataTransferObjects")]
    public class StudentDTO
    {
        [DataMember]
        public DateTime DateOfBirth { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string StudentCode { get; set; }
    }

    [ServiceContract]
    public interface IStudentService
    {
        [OperationContract]
        List<StudentDTO> GetAllStudents();

        [OperationContract]
        void ImportStudents(List<StudentDTO> students);
    }

    /// <summary>
    /// One instance serves every call, one call at a time, so the list holds every student added so
    /// far, in order.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class InMemoryStudentService : IStudentService
    {
        #region Instance variables
        List<StudentDTO> students = new List<StudentDTO>();
        #endregion

        public static ServiceHost Open(string address)
        {
            ServiceHost host = new ServiceHost(new InMemoryStudentService());
            host.AddServiceEndpoint(typeof(IStudentService), new BasicHttpBinding(), address);
            host.Open();

            return host;
        }

        public List<StudentDTO> GetAllStudents()
        {
            return new List<StudentDTO>(students);
        }

        public void ImportStudents(List<StudentDTO> students)
        {
            this.students.AddRange(students);
        }
    }
}
