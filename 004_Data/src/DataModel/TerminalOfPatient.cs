/*
 * An Entity Framework entity that ties a patient string to a terminal string and a test category,
 * with a flag for whether the session is finished. GetTerminalPatient reads the open row for a
 * terminal, and Update inserts or overwrites a row; each one opens its own context from
 * DataHelper.Database and disposes it before returning. A null Id is what separates a new row from
 * a stored one, and Update relies on it. Scalar setters report changes to the change tracker, and
 * navigation properties resolve through named associations in the RelationshipManager.
 */
namespace Data.DataModel {
        using System;
        using System.ComponentModel;
        using System.Data.Objects.DataClasses;
        using System.Linq;
        using System.Runtime.Serialization;
        using System.Xml.Serialization;

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="TerminalOfPatient")]
    public class TerminalOfPatient : EntityObject {
        
        /// <summary>
        /// Returns the first row whose Terminal equals the argument and whose IsFinished is false,
        /// or null when none matches (FirstOrDefault). The query has no ordering, so if a terminal
        /// has several unfinished rows, which one comes back is not fixed.
        /// </summary>
        public static TerminalOfPatient GetTerminalPatient(string terminal) {
            using (var u = DataHelper.Database) { 
                // The context is disposed when the using block ends, so related data the caller
                // needs must be loaded here. The Include strings must match the navigation
                // property names exactly. Only PatientEntity and QuestionCategoryEntity are
                // loaded; TerminalEntity and TestOfPatientEntity are left unloaded.
                return u.TerminalOfPatients.Include("PatientEntity").Include("QuestionCategoryEntity").FirstOrDefault(p => p.Terminal.Equals(terminal) && !p.IsFinished);
            }
        }

        /// <summary>
        /// Chooses insert or update by Id alone. An object built with a non-null Id that was never
        /// stored goes down the attach branch, and SaveChanges then issues an update rather than an
        /// insert.
        /// </summary>
        public void Update() {
            using (var p = DataHelper.Database) {
                if (Id == null) {
                    // Id is the entity key, so it has to be assigned before the object is added to
                    // the context. The value comes from Sequence.GetSequence, keyed by this type.
                    Id = Sequence.GetSequence(typeof(TerminalOfPatient));
                    p.AddToTerminalOfPatients(this);
                } else {
                    // Attach puts the entity in the Unchanged state. Marking it Modified makes
                    // SaveChanges write all of its scalar properties, not only the ones changed
                    // since the attach.
                    p.Attach(this);
                    p.ObjectStateManager.ChangeObjectState(this, System.Data.EntityState.Modified);
                }
                // Inside the using block, so the insert or update is committed before the context
                // is disposed; an exception from SaveChanges passes up to the caller.
                p.SaveChanges();
            }
        }

        /// <summary>
        /// Factory that sets every non-nullable scalar in one call. PatientTest is nullable and is
        /// left null; no navigation property is set.
        /// </summary>
        public static TerminalOfPatient CreateTerminalOfPatient(global::System.String patient, global::System.String terminal, global::System.Boolean isFinished, global::System.String testCategory, global::System.String id) {
            TerminalOfPatient terminalOfPatient = new TerminalOfPatient();
            terminalOfPatient.Patient = patient;
            terminalOfPatient.Terminal = terminal;
            terminalOfPatient.IsFinished = isFinished;
            terminalOfPatient.TestCategory = testCategory;
            terminalOfPatient.Id = id;
            return terminalOfPatient;
        }

                /// <summary>
                /// A required string. SetValidValue with false throws a ConstraintException when
                /// the value is null.
                /// </summary>
                [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
                        [DataMemberAttribute()]
                public global::System.String Patient {
                get {
                    return _Patient;
                }
                set {
                    // The Changing/Changed pair around the field write lets the change tracker
                    // record the old and new value when the entity is attached.
                    ReportPropertyChanging("Patient");
                    _Patient = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Patient");
                }
        }
        private global::System.String _Patient;
        

                [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
                        [DataMemberAttribute()]
                public global::System.String Terminal {
                get {
                    return _Terminal;
                }
                set {
                    ReportPropertyChanging("Terminal");
                    _Terminal = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Terminal");
                }
        }
        private global::System.String _Terminal;
        

                /// <summary>
                /// Completion flag. GetTerminalPatient returns only rows where it is false, so
                /// setting it true and saving hides the row from later lookups for that terminal.
                /// </summary>
                [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
                        [DataMemberAttribute()]
                public global::System.Boolean IsFinished {
                get {
                    return _IsFinished;
                }
                set {
                    ReportPropertyChanging("IsFinished");
                    // The Boolean overload of SetValidValue has no null check, since a bool can't
                    // be null.
                    _IsFinished = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IsFinished");
                }
        }
        private global::System.Boolean _IsFinished;
        

                [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
                        [DataMemberAttribute()]
                public global::System.String TestCategory {
                get {
                    return _TestCategory;
                }
                set {
                    ReportPropertyChanging("TestCategory");
                    _TestCategory = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TestCategory");
                }
        }
        private global::System.String _TestCategory;
        

                /// <summary>
                /// Entity key. Update treats null here as "not yet stored".
                /// </summary>
                [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
                        [DataMemberAttribute()]
                public global::System.String Id {
                get {
                    return _Id;
                }
                set {
                    // Notifications are raised only when the value actually changes, so assigning
                    // the same Id again leaves the tracked state untouched.
                    if (_Id != value) {
                        ReportPropertyChanging("Id");
                        _Id = StructuralObject.SetValidValue(value, false);
                        ReportPropertyChanged("Id");
                    }
                }
        }
        private global::System.String _Id;
        

                /// <summary>
                /// The only scalar declared nullable. SetValidValue with true accepts null, and the
                /// factory never sets it.
                /// </summary>
                [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
                        [DataMemberAttribute()]
                public global::System.String PatientTest {
                get {
                    return _PatientTest;
                }
                set {
                    ReportPropertyChanging("PatientTest");
                    _PatientTest = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("PatientTest");
                }
        }
        private global::System.String _PatientTest;
        

                /// <summary>
                /// Navigation through the Patient_Test association to its Patient end. The getter
                /// returns the reference's Value, which is null unless the related entity was
                /// loaded, e.g. by the Include in GetTerminalPatient.
                /// </summary>
                [EdmRelationshipNavigationPropertyAttribute("Psychological.DataModel", "Patient_Test", "Patient")]
                        [XmlIgnoreAttribute()]
                        [SoapIgnore()]
                        [DataMemberAttribute()]
                public Patient PatientEntity {
                    get {
                        return ((IEntityWithRelationships)this).RelationshipManager.
                                GetRelatedReference<Patient>("Psychological.DataModel.Patient_Test", "Patient").Value;
                    }
                    // Assigning here sets the reference's Value, which links or unlinks the
                    // related Patient in the relationship manager.
                    set {
                        ((IEntityWithRelationships)this).RelationshipManager.
                                GetRelatedReference<Patient>("Psychological.DataModel.Patient_Test", "Patient").Value = value;
                    }
                }
                
                /// <summary>
                /// Exposes the underlying EntityReference, so its load state can be checked or Load
                /// called. It carries DataMember, so it takes part in data-contract serialization.
                /// </summary>
                [BrowsableAttribute(false)]
                [DataMemberAttribute()]
                public EntityReference<Patient> PatientEntityReference {
                    get {
                        return ((IEntityWithRelationships)this).RelationshipManager.
                                GetRelatedReference<Patient>("Psychological.DataModel.Patient_Test", "Patient");
                    }
                    set {
                        // Null is ignored. A non-null value initializes the relationship from the
                        // given reference, as happens when a serialized reference is restored.
                        if ((value != null)) {
                            ((IEntityWithRelationships)this).RelationshipManager.
                                    InitializeRelatedReference<Patient>("Psychological.DataModel.Patient_Test", "Patient", value);
                        }
                    }
                }
        

                /// <summary>
                /// Navigation through the Patient_Category association to QuestionCategory.
                /// GetTerminalPatient loads it eagerly, so lookups through that method return it
                /// already filled.
                /// </summary>
                [EdmRelationshipNavigationPropertyAttribute("Psychological.DataModel", "Patient_Category", "QuestionCategory")]
                        [XmlIgnoreAttribute()]
                        [SoapIgnore()]
                        [DataMemberAttribute()]
                public QuestionCategory QuestionCategoryEntity {
                    get {
                        return ((IEntityWithRelationships)this).RelationshipManager.
                                GetRelatedReference<QuestionCategory>("Psychological.DataModel.Patient_Category", "QuestionCategory").Value;
                    }
                    set {
                        ((IEntityWithRelationships)this).RelationshipManager.
                                GetRelatedReference<QuestionCategory>("Psychological.DataModel.Patient_Category", "QuestionCategory").Value = value;
                    }
                }
                
                /// <summary>
                /// Reference form of QuestionCategoryEntity; the same null-ignoring setter rule
                /// applies.
                /// </summary>
                [BrowsableAttribute(false)]
                [DataMemberAttribute()]
                public EntityReference<QuestionCategory> QuestionCategoryEntityReference {
                    get {
                        return ((IEntityWithRelationships)this).RelationshipManager.
                                GetRelatedReference<QuestionCategory>("Psychological.DataModel.Patient_Category", "QuestionCategory");
                    }
                    set {
                        if ((value != null)) {
                            ((IEntityWithRelationships)this).RelationshipManager.
                                    InitializeRelatedReference<QuestionCategory>("Psychological.DataModel.Patient_Category", "QuestionCategory", value);
                        }
                    }
                }
        

                /// <summary>
                /// Navigation through the Terminal_Test association to a Terminal entity. It is
                /// separate from the Terminal string property and is not loaded by
                /// GetTerminalPatient, so it reads null after that call unless loaded some other
                /// way.
                /// </summary>
                [EdmRelationshipNavigationPropertyAttribute("Psychological.DataModel", "Terminal_Test", "Terminal")]
                        [XmlIgnoreAttribute()]
                        [SoapIgnore()]
                        [DataMemberAttribute()]
                public Terminal TerminalEntity {
                    get {
                        return ((IEntityWithRelationships)this).RelationshipManager.
                                GetRelatedReference<Terminal>("Psychological.DataModel.Terminal_Test", "Terminal").Value;
                    }
                    set {
                        ((IEntityWithRelationships)this).RelationshipManager.
                                GetRelatedReference<Terminal>("Psychological.DataModel.Terminal_Test", "Terminal").Value = value;
                    }
                }
                
                /// <summary>
                /// Reference form of TerminalEntity; through it the related Terminal can be loaded
                /// on demand while a context is still open.
                /// </summary>
                [BrowsableAttribute(false)]
                [DataMemberAttribute()]
                public EntityReference<Terminal> TerminalEntityReference {
                    get {
                        return ((IEntityWithRelationships)this).RelationshipManager.
                                GetRelatedReference<Terminal>("Psychological.DataModel.Terminal_Test", "Terminal");
                    }
                    set {
                        if ((value != null)) {
                            ((IEntityWithRelationships)this).RelationshipManager.
                                    InitializeRelatedReference<Terminal>("Psychological.DataModel.Terminal_Test", "Terminal", value);
                        }
                    }
                }
        

                /// <summary>
                /// Navigation through the FK_TerminalOfPatient_TestOfPatient association to
                /// TestOfPatient. It is not included by GetTerminalPatient.
                /// </summary>
                [EdmRelationshipNavigationPropertyAttribute("Psychological.DataModel", "FK_TerminalOfPatient_TestOfPatient", "TestOfPatient")]
                        [XmlIgnoreAttribute()]
                        [SoapIgnore()]
                        [DataMemberAttribute()]
                public TestOfPatient TestOfPatientEntity {
                    get {
                        return ((IEntityWithRelationships)this).RelationshipManager.
                                GetRelatedReference<TestOfPatient>("Psychological.DataModel.FK_TerminalOfPatient_TestOfPatient", "TestOfPatient").Value;
                    }
                    set {
                        ((IEntityWithRelationships)this).RelationshipManager.
                                GetRelatedReference<TestOfPatient>("Psychological.DataModel.FK_TerminalOfPatient_TestOfPatient", "TestOfPatient").Value = value;
                    }
                }
                
                /// <summary>
                /// Reference form of TestOfPatientEntity; as with the other reference properties,
                /// assigning null does nothing.
                /// </summary>
                [BrowsableAttribute(false)]
                [DataMemberAttribute()]
                public EntityReference<TestOfPatient> TestOfPatientEntityReference {
                    get {
                        return ((IEntityWithRelationships)this).RelationshipManager.
                                GetRelatedReference<TestOfPatient>("Psychological.DataModel.FK_TerminalOfPatient_TestOfPatient", "TestOfPatient");
                    }
                    set {
                        if ((value != null)) {
                            ((IEntityWithRelationships)this).RelationshipManager.
                                    InitializeRelatedReference<TestOfPatient>("Psychological.DataModel.FK_TerminalOfPatient_TestOfPatient", "TestOfPatient", value);
                        }
                    }
                }
        

    }
}
