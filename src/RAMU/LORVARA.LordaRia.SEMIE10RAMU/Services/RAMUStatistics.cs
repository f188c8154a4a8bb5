/*
 * Carries one set of equipment statistics across a data-contract service boundary. It holds a time
 * window given by InitialTime and FinalTime, a raw history of timestamped state and substate
 * entries, and five nested groups of time totals and availability, maintainability, reliability
 * and utilization figures. The classes hold values only and compute nothing; whoever builds an
 * instance fills the members, and DataContractSerializer writes and reads each DataMember property
 * through its accessors. Every data setter stores a new value and raises PropertyChanged only when
 * it differs from the stored one. Each nested group raises its own events, so a listener on the
 * outer object hears only whole-group replacements.
 */
namespace LORVARA.LordaRia.SEMIE10RAMU.Services
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RAMUStatistics", Namespace="http://schemas.datacontract.org/2004/07/SEMIE10RAMU.Shared")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RAMUStatistics : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Receives XML elements that DataContractSerializer reads but cannot match to any
        /// DataMember of this contract, and hands them back when the object is written again, so
        /// unknown data survives a read-modify-write pass. NonSerialized leaves it out only of the
        /// formatters driven by the Serializable attribute; the data-contract path reaches it
        /// through IExtensibleDataObject instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets the formatters driven by the Serializable attribute accept a stream
        /// that lacks this field, leaving it at its default (here null) instead of failing. Every
        /// data field in these classes carries it for the same reason. The data-contract path does
        /// not use it: there a missing element leaves the member unset, because no DataMember is
        /// marked IsRequired.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private LORVARA.LordaRia.SEMIE10RAMU.Services.RAMUStatistics.AvailabilityMetrics AvailabilityField;
        
        /// <summary>
        /// DateTime is a value type, so when the element is absent or never set the value is
        /// DateTime.MinValue rather than null, and a reader cannot tell an unsent time from a real
        /// minimum.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime FinalTimeField;
        
        /// <summary>
        /// Each entry pairs a timestamp with an EquipmentState and an EquipmentSubstate. Tuple
        /// items are read-only, so editing one entry means putting a new Tuple in its slot. Nothing
        /// in this class sorts the entries, removes duplicates or checks their timestamps against
        /// InitialTime and FinalTime. The array may also be null or empty.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Tuple<System.DateTime, LORVARA.LordaRia.SEMIE10RAMU.Services.EquipmentState, LORVARA.LordaRia.SEMIE10RAMU.Services.EquipmentSubstate>[] HistoricalRawDataField;
        
        /// <summary>
        /// With FinalTime it bounds the window the statistics describe. Neither setter compares the
        /// two, so a window with InitialTime after FinalTime is stored as given, and any ordering
        /// rule belongs to the code that fills this object.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime InitialTimeField;
        
        /// <summary>
        /// Null until it is assigned or read from a message that carries the element, as with the
        /// other four group references, so readers must check it before dereferencing a member of
        /// the group.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private LORVARA.LordaRia.SEMIE10RAMU.Services.RAMUStatistics.MaintainabilityMetrics MaintainabilityField;
        
        /// <summary>
        /// The setter stores the reference it is given. Code that kept the same ReliabilityMetrics
        /// instance elsewhere therefore sees and makes the same changes, and those changes raise
        /// only that instance's events.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private LORVARA.LordaRia.SEMIE10RAMU.Services.RAMUStatistics.ReliabilityMetrics ReliabilityField;
        
        /// <summary>
        /// The element name comes from this property name, while the nested type's contract name is
        /// fixed as RAMUStatistics.Times by its attribute. Renaming this property changes the XML;
        /// renaming the nested class does not.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private LORVARA.LordaRia.SEMIE10RAMU.Services.RAMUStatistics.Times RepartitionTimesField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private LORVARA.LordaRia.SEMIE10RAMU.Services.RAMUStatistics.UtilizationMetrics UtilizationField;
        
        /// <summary>
        /// Browsable(false) hides this from property grids. It has no DataMember attribute, so it
        /// is not written as an element of its own; the serializer fills and empties it through the
        /// IExtensibleDataObject interface.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            // Unlike the data properties, this setter stores without comparing and raises no
            // PropertyChanged.
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// A DataMember with no Name or Order gives an element named after the property, placed by
        /// an ordinal sort of member names. Renaming any property can therefore move elements and
        /// break a peer that expects the old name or order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LORVARA.LordaRia.SEMIE10RAMU.Services.RAMUStatistics.AvailabilityMetrics Availability {
            get {
                return this.AvailabilityField;
            }
            set {
                // ReferenceEquals tests identity, not content. Assigning a fresh
                // AvailabilityMetrics with identical values still raises the event, while
                // assigning the same instance after changing its members raises nothing.
                if ((object.ReferenceEquals(this.AvailabilityField, value) != true)) {
                    this.AvailabilityField = value;
                    // The literal must match the property name exactly, because binding code looks
                    // the property up by this string. A misspelling raises an event that nothing
                    // matches and leaves views stale without any error.
                    this.RaisePropertyChanged("Availability");
                }
            }
        }
        
        /// <summary>
        /// Serialized as dateTime text whose suffix depends on Kind: Utc gets Z, Local gets the
        /// local offset and Unspecified gets none. The Kind chosen by whoever fills the object
        /// therefore decides how the peer reads the instant.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FinalTime {
            get {
                return this.FinalTimeField;
            }
            set {
                // DateTime.Equals compares ticks only and ignores Kind. Suppose FinalTime holds
                // 10:00 with Kind Local and 10:00 with Kind Utc and the same ticks is assigned:
                // the two compare equal, the Local value is kept and no event is raised.
                if ((this.FinalTimeField.Equals(value) != true)) {
                    this.FinalTimeField = value;
                    this.RaisePropertyChanged("FinalTime");
                }
            }
        }
        
        /// <summary>
        /// A null array is written as a nil element and read back as null, while an empty array
        /// comes back as an empty array, so readers may meet either.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Tuple<System.DateTime, LORVARA.LordaRia.SEMIE10RAMU.Services.EquipmentState, LORVARA.LordaRia.SEMIE10RAMU.Services.EquipmentSubstate>[] HistoricalRawData {
            get {
                return this.HistoricalRawDataField;
            }
            set {
                // Only a new array reference counts as a change. Writing a new Tuple into a slot
                // of the existing array leaves the reference the same, so no event is raised;
                // assign a new array to notify listeners.
                if ((object.ReferenceEquals(this.HistoricalRawDataField, value) != true)) {
                    this.HistoricalRawDataField = value;
                    this.RaisePropertyChanged("HistoricalRawData");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime InitialTime {
            get {
                return this.InitialTimeField;
            }
            set {
                // Uses the same tick-only DateTime comparison as FinalTime, so an assignment that
                // differs only in Kind is dropped without an event.
                if ((this.InitialTimeField.Equals(value) != true)) {
                    this.InitialTimeField = value;
                    this.RaisePropertyChanged("InitialTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LORVARA.LordaRia.SEMIE10RAMU.Services.RAMUStatistics.MaintainabilityMetrics Maintainability {
            get {
                return this.MaintainabilityField;
            }
            set {
                // A stored null and an assigned null are the same reference, so clearing an
                // already empty group raises nothing. Going from null to an instance and back
                // again raises one event each way.
                if ((object.ReferenceEquals(this.MaintainabilityField, value) != true)) {
                    this.MaintainabilityField = value;
                    this.RaisePropertyChanged("Maintainability");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LORVARA.LordaRia.SEMIE10RAMU.Services.RAMUStatistics.ReliabilityMetrics Reliability {
            get {
                return this.ReliabilityField;
            }
            set {
                // Because the test is on identity, the only way to signal a change inside
                // Reliability on this outer object is to assign a different instance.
                if ((object.ReferenceEquals(this.ReliabilityField, value) != true)) {
                    this.ReliabilityField = value;
                    this.RaisePropertyChanged("Reliability");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LORVARA.LordaRia.SEMIE10RAMU.Services.RAMUStatistics.Times RepartitionTimes {
            get {
                return this.RepartitionTimesField;
            }
            set {
                // Listeners on this object hear only about a new Times instance. A change to one
                // of its twenty time values raises the event on that instance, under the time's
                // own name.
                if ((object.ReferenceEquals(this.RepartitionTimesField, value) != true)) {
                    this.RepartitionTimesField = value;
                    this.RaisePropertyChanged("RepartitionTimes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LORVARA.LordaRia.SEMIE10RAMU.Services.RAMUStatistics.UtilizationMetrics Utilization {
            get {
                return this.UtilizationField;
            }
            set {
                if ((object.ReferenceEquals(this.UtilizationField, value) != true)) {
                    this.UtilizationField = value;
                    this.RaisePropertyChanged("Utilization");
                }
            }
        }
        
        /// <summary>
        /// Handlers run synchronously on the thread that calls the setter, in the order they were
        /// added, after the field already holds the new value. A handler that throws stops later
        /// handlers, and the exception leaves the setter.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected so that a derived class can announce changes through the same event, such as
        /// changes to properties it computes from these members.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local before testing it means a handler removed on another
            // thread between the test and the call cannot turn the call into a null dereference.
            // The snapshot may still call a handler that was just removed.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Passes this as the sender, so one handler subscribed to several instances can
                // tell which one changed.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataContractAttribute(Name="RAMUStatistics.AvailabilityMetrics", Namespace="http://schemas.datacontract.org/2004/07/SEMIE10RAMU.Shared")]
        [global::System.SerializableAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class AvailabilityMetrics : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
            
            /// <summary>
            /// Groups eight percentage figures as nullable doubles, so null can mark a figure that
            /// was not produced and stay distinct from a real 0.0. No setter checks the range or
            /// whether values are fractions or whole percentages, and none derives one figure from
            /// another.
            /// </summary>
            [global::System.NonSerializedAttribute()]
            private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            /// <summary>
            /// When null, DataContractSerializer writes the element with a nil marker instead of
            /// omitting it, and reads that marker back as null.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> EquipDepSDTPercField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> EquipDepUDTPercField;
            
            /// <summary>
            /// EquipDepSDTPerc, EquipDepUDTPerc and EquipDepUptimePerc are independent fields, as
            /// are the three SuppDep ones. Setting one does not adjust the others, so any total
            /// they should reach is left to whoever fills them.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> EquipDepUptimePercField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> OperationalUptimePercField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> SuppDepSDTPercField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> SuppDepUDTPercField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> SuppDepUptimePercField;
            
            /// <summary>
            /// Stored on its own, like OperationalUptimePerc; nothing here recomputes it when the
            /// EquipDep or SuppDep figures change.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> TotalUptimePercField;
            
            /// <summary>
            /// The same round-trip store as on the outer class, kept per nested instance, so
            /// unknown elements inside this group stay with this group's object.
            /// </summary>
            public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            /// <summary>
            /// Element order follows the same ordinal-name rule as the outer class: the three
            /// EquipDep figures come first (SDT, then UDT, then Uptime, since D sorts before p),
            /// then OperationalUptimePerc, the three SuppDep figures, and TotalUptimePerc last.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> EquipDepSDTPerc {
                get {
                    return this.EquipDepSDTPercField;
                }
                set {
                    // Nullable<double>.Equals treats null as equal to null and unequal to any
                    // value, and otherwise compares with double.Equals, which counts NaN as equal
                    // to NaN and 0.0 as equal to -0.0. So storing NaN twice raises one event, and
                    // assigning -0.0 over a stored 0.0 keeps 0.0 and raises nothing.
                    if ((this.EquipDepSDTPercField.Equals(value) != true)) {
                        this.EquipDepSDTPercField = value;
                        this.RaisePropertyChanged("EquipDepSDTPerc");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> EquipDepUDTPerc {
                get {
                    return this.EquipDepUDTPercField;
                }
                set {
                    if ((this.EquipDepUDTPercField.Equals(value) != true)) {
                        this.EquipDepUDTPercField = value;
                        this.RaisePropertyChanged("EquipDepUDTPerc");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> EquipDepUptimePerc {
                get {
                    return this.EquipDepUptimePercField;
                }
                set {
                    if ((this.EquipDepUptimePercField.Equals(value) != true)) {
                        this.EquipDepUptimePercField = value;
                        this.RaisePropertyChanged("EquipDepUptimePerc");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> OperationalUptimePerc {
                get {
                    return this.OperationalUptimePercField;
                }
                set {
                    if ((this.OperationalUptimePercField.Equals(value) != true)) {
                        this.OperationalUptimePercField = value;
                        this.RaisePropertyChanged("OperationalUptimePerc");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> SuppDepSDTPerc {
                get {
                    return this.SuppDepSDTPercField;
                }
                set {
                    if ((this.SuppDepSDTPercField.Equals(value) != true)) {
                        this.SuppDepSDTPercField = value;
                        this.RaisePropertyChanged("SuppDepSDTPerc");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> SuppDepUDTPerc {
                get {
                    return this.SuppDepUDTPercField;
                }
                set {
                    if ((this.SuppDepUDTPercField.Equals(value) != true)) {
                        this.SuppDepUDTPercField = value;
                        this.RaisePropertyChanged("SuppDepUDTPerc");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> SuppDepUptimePerc {
                get {
                    return this.SuppDepUptimePercField;
                }
                set {
                    if ((this.SuppDepUptimePercField.Equals(value) != true)) {
                        this.SuppDepUptimePercField = value;
                        this.RaisePropertyChanged("SuppDepUptimePerc");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> TotalUptimePerc {
                get {
                    return this.TotalUptimePercField;
                }
                set {
                    if ((this.TotalUptimePercField.Equals(value) != true)) {
                        this.TotalUptimePercField = value;
                        this.RaisePropertyChanged("TotalUptimePerc");
                    }
                }
            }
            
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// Each nested class has its own event and raiser. A listener must therefore subscribe
            /// to every group instance it cares about, and subscribe again after a group is
            /// replaced on the outer object.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName) {
                global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataContractAttribute(Name="RAMUStatistics.MaintainabilityMetrics", Namespace="http://schemas.datacontract.org/2004/07/SEMIE10RAMU.Shared")]
        [global::System.SerializableAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class MaintainabilityMetrics : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
            
            /// <summary>
            /// Mixes six nullable double figures with four uint event counts. The counts are not
            /// nullable, so an absent element or an unset count reads as 0 and cannot be told apart
            /// from a real zero, while the doubles can be null.
            /// </summary>
            [global::System.NonSerializedAttribute()]
            private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> EMTTRField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> ImpairmentTimePercField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> MTOLField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> MTTPMField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> MTTRField;
            
            /// <summary>
            /// uint maps to an unsignedInt element, so a count cannot go below zero. Converting a
            /// negative int with an unchecked cast stores a large value instead: -1, for example,
            /// becomes 4294967295.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private uint NbCDTEventsField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private uint NbEquipRelRepairEventsField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private uint NbNonEquipRelRepairEventsField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private uint NbPMEventsField;
            
            /// <summary>
            /// TFR, like EMTTR and the other doubles here, is stored as given; no setter relates it
            /// to the event counts.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> TFRField;
            
            public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> EMTTR {
                get {
                    return this.EMTTRField;
                }
                set {
                    if ((this.EMTTRField.Equals(value) != true)) {
                        this.EMTTRField = value;
                        this.RaisePropertyChanged("EMTTR");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> ImpairmentTimePerc {
                get {
                    return this.ImpairmentTimePercField;
                }
                set {
                    if ((this.ImpairmentTimePercField.Equals(value) != true)) {
                        this.ImpairmentTimePercField = value;
                        this.RaisePropertyChanged("ImpairmentTimePerc");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> MTOL {
                get {
                    return this.MTOLField;
                }
                set {
                    if ((this.MTOLField.Equals(value) != true)) {
                        this.MTOLField = value;
                        this.RaisePropertyChanged("MTOL");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> MTTPM {
                get {
                    return this.MTTPMField;
                }
                set {
                    if ((this.MTTPMField.Equals(value) != true)) {
                        this.MTTPMField = value;
                        this.RaisePropertyChanged("MTTPM");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> MTTR {
                get {
                    return this.MTTRField;
                }
                set {
                    if ((this.MTTRField.Equals(value) != true)) {
                        this.MTTRField = value;
                        this.RaisePropertyChanged("MTTR");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public uint NbCDTEvents {
                get {
                    return this.NbCDTEventsField;
                }
                set {
                    // uint.Equals is a plain value compare. A count reassigned to the same number
                    // raises nothing, and 0 assigned to a fresh object, whose count is already 0,
                    // raises nothing either.
                    if ((this.NbCDTEventsField.Equals(value) != true)) {
                        this.NbCDTEventsField = value;
                        this.RaisePropertyChanged("NbCDTEvents");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public uint NbEquipRelRepairEvents {
                get {
                    return this.NbEquipRelRepairEventsField;
                }
                set {
                    if ((this.NbEquipRelRepairEventsField.Equals(value) != true)) {
                        this.NbEquipRelRepairEventsField = value;
                        this.RaisePropertyChanged("NbEquipRelRepairEvents");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public uint NbNonEquipRelRepairEvents {
                get {
                    return this.NbNonEquipRelRepairEventsField;
                }
                set {
                    if ((this.NbNonEquipRelRepairEventsField.Equals(value) != true)) {
                        this.NbNonEquipRelRepairEventsField = value;
                        this.RaisePropertyChanged("NbNonEquipRelRepairEvents");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public uint NbPMEvents {
                get {
                    return this.NbPMEventsField;
                }
                set {
                    if ((this.NbPMEventsField.Equals(value) != true)) {
                        this.NbPMEventsField = value;
                        this.RaisePropertyChanged("NbPMEvents");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> TFR {
                get {
                    return this.TFRField;
                }
                set {
                    if ((this.TFRField.Equals(value) != true)) {
                        this.TFRField = value;
                        this.RaisePropertyChanged("TFR");
                    }
                }
            }
            
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            protected void RaisePropertyChanged(string propertyName) {
                global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataContractAttribute(Name="RAMUStatistics.ReliabilityMetrics", Namespace="http://schemas.datacontract.org/2004/07/SEMIE10RAMU.Shared")]
        [global::System.SerializableAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class ReliabilityMetrics : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
            
            /// <summary>
            /// Holds ten nullable double figures named in p and u pairs, seven uint counts and two
            /// plain double values. The members of each pair, and the ProductiveTime and Uptime
            /// counts, are set independently; nothing here keeps them in step.
            /// </summary>
            [global::System.NonSerializedAttribute()]
            private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            /// <summary>
            /// The p and u suffixes are kept as written. Each member of a pair is a separate
            /// element, and either may be null while the other holds a value.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> EMCBFpField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> EMCBFuField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> EMTBFpField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> EMTBFuField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> MCBFpField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> MCBFuField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> MFDpField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> MFDuField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> MTBFpField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> MTBFuField;
            
            /// <summary>
            /// Cycle counts are uint like the failure counts, so an absent count reads as 0, and a
            /// reader that divides by one must handle 0 itself.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private uint NbCyclesProductiveTimeField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private uint NbCyclesUptimeField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private uint NbEquipRelFailuresProductiveTimeField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private uint NbEquipRelFailuresUptimeField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private uint NbFailuresProductiveTimeField;
            
            /// <summary>
            /// NbFailuresTotal is not checked against the other counts: NbFailuresUptime 5 together
            /// with NbFailuresTotal 3 is stored as given.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private uint NbFailuresTotalField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private uint NbFailuresUptimeField;
            
            /// <summary>
            /// A plain double, unlike the nullable figures above: an absent element reads as 0.0,
            /// and it cannot carry a null for a figure that was not produced.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double UDTFailuresProductiveTimeField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double UDTFailuresUptimeField;
            
            public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> EMCBFp {
                get {
                    return this.EMCBFpField;
                }
                set {
                    if ((this.EMCBFpField.Equals(value) != true)) {
                        this.EMCBFpField = value;
                        this.RaisePropertyChanged("EMCBFp");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> EMCBFu {
                get {
                    return this.EMCBFuField;
                }
                set {
                    if ((this.EMCBFuField.Equals(value) != true)) {
                        this.EMCBFuField = value;
                        this.RaisePropertyChanged("EMCBFu");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> EMTBFp {
                get {
                    return this.EMTBFpField;
                }
                set {
                    if ((this.EMTBFpField.Equals(value) != true)) {
                        this.EMTBFpField = value;
                        this.RaisePropertyChanged("EMTBFp");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> EMTBFu {
                get {
                    return this.EMTBFuField;
                }
                set {
                    if ((this.EMTBFuField.Equals(value) != true)) {
                        this.EMTBFuField = value;
                        this.RaisePropertyChanged("EMTBFu");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> MCBFp {
                get {
                    return this.MCBFpField;
                }
                set {
                    if ((this.MCBFpField.Equals(value) != true)) {
                        this.MCBFpField = value;
                        this.RaisePropertyChanged("MCBFp");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> MCBFu {
                get {
                    return this.MCBFuField;
                }
                set {
                    if ((this.MCBFuField.Equals(value) != true)) {
                        this.MCBFuField = value;
                        this.RaisePropertyChanged("MCBFu");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> MFDp {
                get {
                    return this.MFDpField;
                }
                set {
                    if ((this.MFDpField.Equals(value) != true)) {
                        this.MFDpField = value;
                        this.RaisePropertyChanged("MFDp");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> MFDu {
                get {
                    return this.MFDuField;
                }
                set {
                    if ((this.MFDuField.Equals(value) != true)) {
                        this.MFDuField = value;
                        this.RaisePropertyChanged("MFDu");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> MTBFp {
                get {
                    return this.MTBFpField;
                }
                set {
                    if ((this.MTBFpField.Equals(value) != true)) {
                        this.MTBFpField = value;
                        this.RaisePropertyChanged("MTBFp");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> MTBFu {
                get {
                    return this.MTBFuField;
                }
                set {
                    if ((this.MTBFuField.Equals(value) != true)) {
                        this.MTBFuField = value;
                        this.RaisePropertyChanged("MTBFu");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public uint NbCyclesProductiveTime {
                get {
                    return this.NbCyclesProductiveTimeField;
                }
                set {
                    if ((this.NbCyclesProductiveTimeField.Equals(value) != true)) {
                        this.NbCyclesProductiveTimeField = value;
                        this.RaisePropertyChanged("NbCyclesProductiveTime");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public uint NbCyclesUptime {
                get {
                    return this.NbCyclesUptimeField;
                }
                set {
                    if ((this.NbCyclesUptimeField.Equals(value) != true)) {
                        this.NbCyclesUptimeField = value;
                        this.RaisePropertyChanged("NbCyclesUptime");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public uint NbEquipRelFailuresProductiveTime {
                get {
                    return this.NbEquipRelFailuresProductiveTimeField;
                }
                set {
                    if ((this.NbEquipRelFailuresProductiveTimeField.Equals(value) != true)) {
                        this.NbEquipRelFailuresProductiveTimeField = value;
                        this.RaisePropertyChanged("NbEquipRelFailuresProductiveTime");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public uint NbEquipRelFailuresUptime {
                get {
                    return this.NbEquipRelFailuresUptimeField;
                }
                set {
                    if ((this.NbEquipRelFailuresUptimeField.Equals(value) != true)) {
                        this.NbEquipRelFailuresUptimeField = value;
                        this.RaisePropertyChanged("NbEquipRelFailuresUptime");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public uint NbFailuresProductiveTime {
                get {
                    return this.NbFailuresProductiveTimeField;
                }
                set {
                    if ((this.NbFailuresProductiveTimeField.Equals(value) != true)) {
                        this.NbFailuresProductiveTimeField = value;
                        this.RaisePropertyChanged("NbFailuresProductiveTime");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public uint NbFailuresTotal {
                get {
                    return this.NbFailuresTotalField;
                }
                set {
                    if ((this.NbFailuresTotalField.Equals(value) != true)) {
                        this.NbFailuresTotalField = value;
                        this.RaisePropertyChanged("NbFailuresTotal");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public uint NbFailuresUptime {
                get {
                    return this.NbFailuresUptimeField;
                }
                set {
                    if ((this.NbFailuresUptimeField.Equals(value) != true)) {
                        this.NbFailuresUptimeField = value;
                        this.RaisePropertyChanged("NbFailuresUptime");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double UDTFailuresProductiveTime {
                get {
                    return this.UDTFailuresProductiveTimeField;
                }
                set {
                    // Equals is used instead of ==. With ==, NaN never equals NaN, so each NaN
                    // assignment would raise an event; with double.Equals a repeated NaN raises
                    // nothing.
                    if ((this.UDTFailuresProductiveTimeField.Equals(value) != true)) {
                        this.UDTFailuresProductiveTimeField = value;
                        this.RaisePropertyChanged("UDTFailuresProductiveTime");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double UDTFailuresUptime {
                get {
                    return this.UDTFailuresUptimeField;
                }
                set {
                    if ((this.UDTFailuresUptimeField.Equals(value) != true)) {
                        this.UDTFailuresUptimeField = value;
                        this.RaisePropertyChanged("UDTFailuresUptime");
                    }
                }
            }
            
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            protected void RaisePropertyChanged(string propertyName) {
                global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataContractAttribute(Name="RAMUStatistics.Times", Namespace="http://schemas.datacontract.org/2004/07/SEMIE10RAMU.Shared")]
        [global::System.SerializableAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class Times : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
            
            /// <summary>
            /// Holds twenty time amounts as plain doubles, so each absent element reads as 0.0 and
            /// none can be null. The unit is not fixed by this class, and no setter checks that the
            /// parts add up to TotalTime or to any other total; each value is stored exactly as
            /// assigned.
            /// </summary>
            [global::System.NonSerializedAttribute()]
            private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double EngineeringTimeField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double EquipDepOperationsTimeField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double EquipDepSDTField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double EquipDepUDTField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double EquipRelRepairUDTField;
            
            /// <summary>
            /// In the XML, EquipRelRepairUDT comes before EquipmentDowntime and EquipmentUptime,
            /// because members are ordered by ordinal comparison, where capital R sorts before
            /// lowercase m.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double EquipmentDowntimeField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double EquipmentUptimeField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double ManufacturingTimeField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double NonEquipRelRepairUDTField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double NonScheduledTimeField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double OperationsTimeField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double ProductiveTimeField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double SDTPMTimeField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double ScheduledDowntimeField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double StandbyTimeField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double SuppDepOperationsTimeField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double SuppDepSDTField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double SuppDepUDTField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double TotalTimeField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private double UnscheduledDowntimeField;
            
            public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double EngineeringTime {
                get {
                    return this.EngineeringTimeField;
                }
                set {
                    if ((this.EngineeringTimeField.Equals(value) != true)) {
                        this.EngineeringTimeField = value;
                        this.RaisePropertyChanged("EngineeringTime");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double EquipDepOperationsTime {
                get {
                    return this.EquipDepOperationsTimeField;
                }
                set {
                    if ((this.EquipDepOperationsTimeField.Equals(value) != true)) {
                        this.EquipDepOperationsTimeField = value;
                        this.RaisePropertyChanged("EquipDepOperationsTime");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double EquipDepSDT {
                get {
                    return this.EquipDepSDTField;
                }
                set {
                    if ((this.EquipDepSDTField.Equals(value) != true)) {
                        this.EquipDepSDTField = value;
                        this.RaisePropertyChanged("EquipDepSDT");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double EquipDepUDT {
                get {
                    return this.EquipDepUDTField;
                }
                set {
                    if ((this.EquipDepUDTField.Equals(value) != true)) {
                        this.EquipDepUDTField = value;
                        this.RaisePropertyChanged("EquipDepUDT");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double EquipRelRepairUDT {
                get {
                    return this.EquipRelRepairUDTField;
                }
                set {
                    if ((this.EquipRelRepairUDTField.Equals(value) != true)) {
                        this.EquipRelRepairUDTField = value;
                        this.RaisePropertyChanged("EquipRelRepairUDT");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double EquipmentDowntime {
                get {
                    return this.EquipmentDowntimeField;
                }
                set {
                    if ((this.EquipmentDowntimeField.Equals(value) != true)) {
                        this.EquipmentDowntimeField = value;
                        this.RaisePropertyChanged("EquipmentDowntime");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double EquipmentUptime {
                get {
                    return this.EquipmentUptimeField;
                }
                set {
                    if ((this.EquipmentUptimeField.Equals(value) != true)) {
                        this.EquipmentUptimeField = value;
                        this.RaisePropertyChanged("EquipmentUptime");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double ManufacturingTime {
                get {
                    return this.ManufacturingTimeField;
                }
                set {
                    if ((this.ManufacturingTimeField.Equals(value) != true)) {
                        this.ManufacturingTimeField = value;
                        this.RaisePropertyChanged("ManufacturingTime");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double NonEquipRelRepairUDT {
                get {
                    return this.NonEquipRelRepairUDTField;
                }
                set {
                    if ((this.NonEquipRelRepairUDTField.Equals(value) != true)) {
                        this.NonEquipRelRepairUDTField = value;
                        this.RaisePropertyChanged("NonEquipRelRepairUDT");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double NonScheduledTime {
                get {
                    return this.NonScheduledTimeField;
                }
                set {
                    if ((this.NonScheduledTimeField.Equals(value) != true)) {
                        this.NonScheduledTimeField = value;
                        this.RaisePropertyChanged("NonScheduledTime");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double OperationsTime {
                get {
                    return this.OperationsTimeField;
                }
                set {
                    if ((this.OperationsTimeField.Equals(value) != true)) {
                        this.OperationsTimeField = value;
                        this.RaisePropertyChanged("OperationsTime");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double ProductiveTime {
                get {
                    return this.ProductiveTimeField;
                }
                set {
                    if ((this.ProductiveTimeField.Equals(value) != true)) {
                        this.ProductiveTimeField = value;
                        this.RaisePropertyChanged("ProductiveTime");
                    }
                }
            }
            
            /// <summary>
            /// SDTPMTime is written before ScheduledDowntime because member order uses ordinal
            /// comparison, where D (0x44) sorts ahead of c (0x63). DataContractSerializer expects
            /// elements in that order on read; an element out of place is treated as unknown, lands
            /// in ExtensionData and leaves its member at 0.0.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double SDTPMTime {
                get {
                    return this.SDTPMTimeField;
                }
                set {
                    if ((this.SDTPMTimeField.Equals(value) != true)) {
                        this.SDTPMTimeField = value;
                        this.RaisePropertyChanged("SDTPMTime");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double ScheduledDowntime {
                get {
                    return this.ScheduledDowntimeField;
                }
                set {
                    if ((this.ScheduledDowntimeField.Equals(value) != true)) {
                        this.ScheduledDowntimeField = value;
                        this.RaisePropertyChanged("ScheduledDowntime");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double StandbyTime {
                get {
                    return this.StandbyTimeField;
                }
                set {
                    if ((this.StandbyTimeField.Equals(value) != true)) {
                        this.StandbyTimeField = value;
                        this.RaisePropertyChanged("StandbyTime");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double SuppDepOperationsTime {
                get {
                    return this.SuppDepOperationsTimeField;
                }
                set {
                    if ((this.SuppDepOperationsTimeField.Equals(value) != true)) {
                        this.SuppDepOperationsTimeField = value;
                        this.RaisePropertyChanged("SuppDepOperationsTime");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double SuppDepSDT {
                get {
                    return this.SuppDepSDTField;
                }
                set {
                    if ((this.SuppDepSDTField.Equals(value) != true)) {
                        this.SuppDepSDTField = value;
                        this.RaisePropertyChanged("SuppDepSDT");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double SuppDepUDT {
                get {
                    return this.SuppDepUDTField;
                }
                set {
                    if ((this.SuppDepUDTField.Equals(value) != true)) {
                        this.SuppDepUDTField = value;
                        this.RaisePropertyChanged("SuppDepUDT");
                    }
                }
            }
            
            /// <summary>
            /// Stored independently of the parts: TotalTime 100 with ProductiveTime 80 and
            /// StandbyTime 40, for example, is accepted as is.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double TotalTime {
                get {
                    return this.TotalTimeField;
                }
                set {
                    if ((this.TotalTimeField.Equals(value) != true)) {
                        this.TotalTimeField = value;
                        this.RaisePropertyChanged("TotalTime");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public double UnscheduledDowntime {
                get {
                    return this.UnscheduledDowntimeField;
                }
                set {
                    if ((this.UnscheduledDowntimeField.Equals(value) != true)) {
                        this.UnscheduledDowntimeField = value;
                        this.RaisePropertyChanged("UnscheduledDowntime");
                    }
                }
            }
            
            /// <summary>
            /// Raised only for the twenty time members; assigning ExtensionData raises nothing.
            /// </summary>
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            protected void RaisePropertyChanged(string propertyName) {
                global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataContractAttribute(Name="RAMUStatistics.UtilizationMetrics", Namespace="http://schemas.datacontract.org/2004/07/SEMIE10RAMU.Shared")]
        [global::System.SerializableAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class UtilizationMetrics : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
            
            /// <summary>
            /// Holds two nullable utilization figures, where null leaves a figure unreported.
            /// Neither figure is derived from, or checked against, the Times group.
            /// </summary>
            [global::System.NonSerializedAttribute()]
            private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> OperationalUtilizationField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<double> TotalUtilizationField;
            
            public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> OperationalUtilization {
                get {
                    return this.OperationalUtilizationField;
                }
                set {
                    // A change from null to a value, or from a value to null, always counts as a
                    // change; null to null does not.
                    if ((this.OperationalUtilizationField.Equals(value) != true)) {
                        this.OperationalUtilizationField = value;
                        this.RaisePropertyChanged("OperationalUtilization");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<double> TotalUtilization {
                get {
                    return this.TotalUtilizationField;
                }
                set {
                    if ((this.TotalUtilizationField.Equals(value) != true)) {
                        this.TotalUtilizationField = value;
                        this.RaisePropertyChanged("TotalUtilization");
                    }
                }
            }
            
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// One of six identical raisers here, one per class; a change to this pattern has to be
            /// made in each class separately.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName) {
                global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
}
