/*
 * View model that lists students from the service and runs the import. ImportData opens
 * ImportPopup with four expected columns and ColumnValuesReady as its callback; a non-empty result
 * closes the popup, is turned into StudentDTOs and sent with ImportStudentsAsync. When that call
 * completes, GetStudents reloads the list and the Students setter notifies bindings. Each service
 * call uses a new StudentServiceClient.
 */
using SimpleTabDelimitedDataImporter.Helpers;
using SimpleTabDelimitedDataImporter.Popups;
using SimpleTabDelimitedDataImporter.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;

namespace SimpleTabDelimitedDataImporter.ViewModels
{
    public class StudentViewModel : ViewModelBase
    {
        #region Instance variables
        /// <summary>
        /// Kept so the callback can close the same popup that ImportData opened.
        /// </summary>
        ImportPopup importPopup;
        ObservableCollection<StudentDTO> students;
        #endregion

        public void ImportData()
        {
            List<string> expectedColumns = new List<string>();
            expectedColumns.Add(Constants.FIRSTNAME);
            expectedColumns.Add(Constants.LASTNAME);
            expectedColumns.Add(Constants.DATEOFBIRTH);
            expectedColumns.Add(Constants.STUDENTCODE);

            importPopup = new ImportPopup(expectedColumns, ColumnValuesReady);
            importPopup.Show();
        }

        private void ColumnValuesReady(Dictionary<string, List<string>> columnValues)
        {
            // A null or empty dictionary leaves the popup open and sends nothing.
            if (columnValues != null && columnValues.Count > 0)
            {
                importPopup.DialogResult = true;

                ImportStudentData(columnValues);
            }
        }

        private void ImportStudentData(Dictionary<string, List<string>> columnValues)
        {
            StudentServiceClient svc = new StudentServiceClient();
            svc.ImportStudentsCompleted += svc_ImportStudentsCompleted;
            
            ObservableCollection<StudentDTO> students = ConvertToDTOs(columnValues);
            svc.ImportStudentsAsync(students);
        }

        private ObservableCollection<StudentDTO> ConvertToDTOs(Dictionary<string, List<string>> flatColumnValues)
        {
            ObservableCollection<StudentDTO> students = new ObservableCollection<StudentDTO>();
            
            // The row count comes from the FirstName list, and every other column list is indexed
            // with the same row number, so all four keys must be present with at least that many
            // entries.
            var rowCount = flatColumnValues[Constants.FIRSTNAME].Count;

            for (int x = 0; x < rowCount; x++)
            {
                var student = new StudentDTO();

                // Each imported row gets a fresh Guid as its Id.
                student.Id = Guid.NewGuid();
                student.FirstName = flatColumnValues[Constants.FIRSTNAME][x];
                student.LastName = flatColumnValues[Constants.LASTNAME][x];
                // Parsing uses the current culture; a blank or unparseable date leaves the default
                // date, so the rest of the row is still imported.
                DateTime dateOfBirth;
                DateTime.TryParse(flatColumnValues[Constants.DATEOFBIRTH][x], out dateOfBirth);
                student.DateOfBirth = dateOfBirth;
                student.StudentCode = flatColumnValues[Constants.STUDENTCODE][x];

                students.Add(student);
            }

            return students;
        }

        private void svc_ImportStudentsCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Tells the user when the import failed, then reloads the full list either way.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            GetStudents();
        }

        public void GetStudents()
        {
            StudentServiceClient serviceClient = new StudentServiceClient();
            serviceClient.GetAllStudentsCompleted += serviceClient_GetAllStudentsCompleted;

            serviceClient.GetAllStudentsAsync();
        }

        private void serviceClient_GetAllStudentsCompleted(object sender, GetAllStudentsCompletedEventArgs e)
        {
            // A failed call or a null result keeps the grid showing the previous list.
            if(e.Error == null && e.Result != null)
            {
                Students = e.Result;
            }
        }

        public ObservableCollection<StudentDTO> Students 
        { 
            get 
            { 
                return students; 
            }
            set 
            { 
                students = value;
                // Raised so the bound student grid picks up the newly loaded list.
                NotifyPropertyChanged("Students");
            }
        }
    }
}
