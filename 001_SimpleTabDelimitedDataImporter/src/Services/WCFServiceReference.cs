#pragma warning disable 1591

namespace SimpleTabDelimitedDataImporter.Services {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Represents the StudentDTO service data contract.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="StudentDTO", Namespace="http://schemas.datacontract.org/2004/07/DataTransferObjects")]
    public partial class StudentDTO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime DateOfBirthField;
        
        private string FirstNameField;
        
        private System.Guid IdField;
        
        private string LastNameField;
        
        private string StudentCodeField;
        
        /// <summary>
        /// Gets or sets the DateOfBirth property value.
        /// </summary>
        [DataMemberAttribute()]
        public System.DateTime DateOfBirth {
            get {
                return this.DateOfBirthField;
            }
            set {
                if ((this.DateOfBirthField.Equals(value) != true)) {
                    this.DateOfBirthField = value;
                    this.RaisePropertyChanged("DateOfBirth");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the FirstName property value.
        /// </summary>
        [DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstNameField, value) != true)) {
                    this.FirstNameField = value;
                    this.RaisePropertyChanged("FirstName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Id property value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Guid Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the LastName property value.
        /// </summary>
        [DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LastNameField, value) != true)) {
                    this.LastNameField = value;
                    this.RaisePropertyChanged("LastName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the StudentCode property value.
        /// </summary>
        [DataMemberAttribute()]
        public string StudentCode {
            get {
                return this.StudentCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.StudentCodeField, value) != true)) {
                    this.StudentCodeField = value;
                    this.RaisePropertyChanged("StudentCode");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// RaisePropertyChanged event notifier.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace SimpleTabDelimitedDataImporter.Services {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Services.IStudentService")]
    public interface IStudentService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStudentService/GetAllStudents", ReplyAction="http://tempuri.org/IStudentService/GetAllStudentsResponse")]
        System.IAsyncResult BeginGetAllStudents(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<SimpleTabDelimitedDataImporter.Services.StudentDTO> EndGetAllStudents(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStudentService/ImportStudents", ReplyAction="http://tempuri.org/IStudentService/ImportStudentsResponse")]
        System.IAsyncResult BeginImportStudents(System.Collections.ObjectModel.ObservableCollection<SimpleTabDelimitedDataImporter.Services.StudentDTO> students, System.AsyncCallback callback, object asyncState);
        
        void EndImportStudents(System.IAsyncResult result);
    }
    
    
    /// <summary>
    /// Event arguments for the GetAllStudentsCompleted event.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetAllStudentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetAllStudentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Gets the result of the asynchronous operation.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<SimpleTabDelimitedDataImporter.Services.StudentDTO> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<SimpleTabDelimitedDataImporter.Services.StudentDTO>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class StudentServiceClient : System.ServiceModel.ClientBase<SimpleTabDelimitedDataImporter.Services.IStudentService>, SimpleTabDelimitedDataImporter.Services.IStudentService {
        
        private BeginOperationDelegate onBeginGetAllStudentsDelegate;
        
        private EndOperationDelegate onEndGetAllStudentsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllStudentsCompletedDelegate;
        
        private BeginOperationDelegate onBeginImportStudentsDelegate;
        
        private EndOperationDelegate onEndImportStudentsDelegate;
        
        private System.Threading.SendOrPostCallback onImportStudentsCompletedDelegate;
        
        public StudentServiceClient() {
        }
        
        public StudentServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetAllStudentsCompletedEventArgs> GetAllStudentsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ImportStudentsCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SimpleTabDelimitedDataImporter.Services.IStudentService.BeginGetAllStudents(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllStudents(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<SimpleTabDelimitedDataImporter.Services.StudentDTO> SimpleTabDelimitedDataImporter.Services.IStudentService.EndGetAllStudents(System.IAsyncResult result) {
            return base.Channel.EndGetAllStudents(result);
        }
        
        private System.IAsyncResult OnBeginGetAllStudents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((SimpleTabDelimitedDataImporter.Services.IStudentService)(this)).BeginGetAllStudents(callback, asyncState);
        }
        
        private object[] OnEndGetAllStudents(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<SimpleTabDelimitedDataImporter.Services.StudentDTO> retVal = ((SimpleTabDelimitedDataImporter.Services.IStudentService)(this)).EndGetAllStudents(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllStudentsCompleted(object state) {
            if ((this.GetAllStudentsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllStudentsCompleted(this, new GetAllStudentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllStudentsAsync() {
            if ((this.onBeginGetAllStudentsDelegate == null)) {
                this.onBeginGetAllStudentsDelegate = new BeginOperationDelegate(this.OnBeginGetAllStudents);
            }
            if ((this.onEndGetAllStudentsDelegate == null)) {
                this.onEndGetAllStudentsDelegate = new EndOperationDelegate(this.OnEndGetAllStudents);
            }
            if ((this.onGetAllStudentsCompletedDelegate == null)) {
                this.onGetAllStudentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllStudentsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllStudentsDelegate, null, this.onEndGetAllStudentsDelegate, this.onGetAllStudentsCompletedDelegate, null);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SimpleTabDelimitedDataImporter.Services.IStudentService.BeginImportStudents(System.Collections.ObjectModel.ObservableCollection<SimpleTabDelimitedDataImporter.Services.StudentDTO> students, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportStudents(students, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void SimpleTabDelimitedDataImporter.Services.IStudentService.EndImportStudents(System.IAsyncResult result) {
            base.Channel.EndImportStudents(result);
        }
        
        private System.IAsyncResult OnBeginImportStudents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<SimpleTabDelimitedDataImporter.Services.StudentDTO> students = ((System.Collections.ObjectModel.ObservableCollection<SimpleTabDelimitedDataImporter.Services.StudentDTO>)(inValues[0]));
            return ((SimpleTabDelimitedDataImporter.Services.IStudentService)(this)).BeginImportStudents(students, callback, asyncState);
        }
        
        private object[] OnEndImportStudents(System.IAsyncResult result) {
            ((SimpleTabDelimitedDataImporter.Services.IStudentService)(this)).EndImportStudents(result);
            return null;
        }
        
        private void OnImportStudentsCompleted(object state) {
            if ((this.ImportStudentsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ImportStudentsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ImportStudentsAsync(System.Collections.ObjectModel.ObservableCollection<SimpleTabDelimitedDataImporter.Services.StudentDTO> students) {
            if ((this.onBeginImportStudentsDelegate == null)) {
                this.onBeginImportStudentsDelegate = new BeginOperationDelegate(this.OnBeginImportStudents);
            }
            if ((this.onEndImportStudentsDelegate == null)) {
                this.onEndImportStudentsDelegate = new EndOperationDelegate(this.OnEndImportStudents);
            }
            if ((this.onImportStudentsCompletedDelegate == null)) {
                this.onImportStudentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportStudentsCompleted);
            }
            base.InvokeAsync(this.onBeginImportStudentsDelegate, new object[] {
                        students}, this.onEndImportStudentsDelegate, this.onImportStudentsCompletedDelegate, null);
        }
    }
}

#pragma warning restore 1591
