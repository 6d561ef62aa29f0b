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
}

#pragma warning restore 1591
