using System.Xml.Serialization;

namespace Cytatra.VendSys.Core.TamuGeoservices {

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "System.Xml", "4.7.3056.0" )]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute( "code" )]
    [System.Xml.Serialization.XmlTypeAttribute( Namespace = "https://geoservices.tamu.edu/" )]
    public class CensusOutputRecord {
        private CensusYear censusYearField;
        private double censusTimeTakenField;
        private string censusStateFipsField;
        private string censusCountyFipsField;
        private string censusTractField;
        private string censusBlockGroupField;
        private string censusBlockField;
        private string censusPlaceFipsField;
        private string censusMcdFipsField;
        private string censusMsaFipsField;
        private string censusMetDivFipsField;
        private string censusCbsaFipsField;
        private string censusCbsaMicroField;
        private double censusStateFipsTimeTakenField;
        private double censusCountyFipsTimeTakenField;
        private double censusTractTimeTakenField;
        private double censusBlockGroupTimeTakenField;
        private double censusBlockTimeTakenField;
        private double censusPlaceFipsTimeTakenField;
        private double censusMcdFipsTimeTakenField;
        private double censusMsaFipsTimeTakenField;
        private double censusMetDivFipsTimeTakenField;
        private double censusCbsaFipsTimeTakenField;
        private double censusCbsaMicroTimeTakenField;
        private bool exceptionOccuredField;
        private string exceptionMessageField;

        public CensusYear CensusYear {
            get {
                return this.censusYearField;
            }
            set {
                this.censusYearField = value;
            }
        }
        public double CensusTimeTaken {
            get {
                return this.censusTimeTakenField;
            }
            set {
                this.censusTimeTakenField = value;
            }
        }
        public string CensusStateFips {
            get {
                return this.censusStateFipsField;
            }
            set {
                this.censusStateFipsField = value;
            }
        }
        public string CensusCountyFips {
            get {
                return this.censusCountyFipsField;
            }
            set {
                this.censusCountyFipsField = value;
            }
        }
        public string CensusTract {
            get {
                return this.censusTractField;
            }
            set {
                this.censusTractField = value;
            }
        }
        public string CensusBlockGroup {
            get {
                return this.censusBlockGroupField;
            }
            set {
                this.censusBlockGroupField = value;
            }
        }
        public string CensusBlock {
            get {
                return this.censusBlockField;
            }
            set {
                this.censusBlockField = value;
            }
        }
        public string CensusPlaceFips {
            get {
                return this.censusPlaceFipsField;
            }
            set {
                this.censusPlaceFipsField = value;
            }
        }
        public string CensusMcdFips {
            get {
                return this.censusMcdFipsField;
            }
            set {
                this.censusMcdFipsField = value;
            }
        }
        public string CensusMsaFips {
            get {
                return this.censusMsaFipsField;
            }
            set {
                this.censusMsaFipsField = value;
            }
        }
        public string CensusMetDivFips {
            get {
                return this.censusMetDivFipsField;
            }
            set {
                this.censusMetDivFipsField = value;
            }
        }
        public string CensusCbsaFips {
            get {
                return this.censusCbsaFipsField;
            }
            set {
                this.censusCbsaFipsField = value;
            }
        }
        public string CensusCbsaMicro {
            get {
                return this.censusCbsaMicroField;
            }
            set {
                this.censusCbsaMicroField = value;
            }
        }
        public double CensusStateFipsTimeTaken {
            get {
                return this.censusStateFipsTimeTakenField;
            }
            set {
                this.censusStateFipsTimeTakenField = value;
            }
        }
        public double CensusCountyFipsTimeTaken {
            get {
                return this.censusCountyFipsTimeTakenField;
            }
            set {
                this.censusCountyFipsTimeTakenField = value;
            }
        }
        public double CensusTractTimeTaken {
            get {
                return this.censusTractTimeTakenField;
            }
            set {
                this.censusTractTimeTakenField = value;
            }
        }
        public double CensusBlockGroupTimeTaken {
            get {
                return this.censusBlockGroupTimeTakenField;
            }
            set {
                this.censusBlockGroupTimeTakenField = value;
            }
        }
        public double CensusBlockTimeTaken {
            get {
                return this.censusBlockTimeTakenField;
            }
            set {
                this.censusBlockTimeTakenField = value;
            }
        }
        public double CensusPlaceFipsTimeTaken {
            get {
                return this.censusPlaceFipsTimeTakenField;
            }
            set {
                this.censusPlaceFipsTimeTakenField = value;
            }
        }
        public double CensusMcdFipsTimeTaken {
            get {
                return this.censusMcdFipsTimeTakenField;
            }
            set {
                this.censusMcdFipsTimeTakenField = value;
            }
        }
        public double CensusMsaFipsTimeTaken {
            get {
                return this.censusMsaFipsTimeTakenField;
            }
            set {
                this.censusMsaFipsTimeTakenField = value;
            }
        }
        public double CensusMetDivFipsTimeTaken {
            get {
                return this.censusMetDivFipsTimeTakenField;
            }
            set {
                this.censusMetDivFipsTimeTakenField = value;
            }
        }
        public double CensusCbsaFipsTimeTaken {
            get {
                return this.censusCbsaFipsTimeTakenField;
            }
            set {
                this.censusCbsaFipsTimeTakenField = value;
            }
        }
        public double CensusCbsaMicroTimeTaken {
            get {
                return this.censusCbsaMicroTimeTakenField;
            }
            set {
                this.censusCbsaMicroTimeTakenField = value;
            }
        }
        public bool ExceptionOccured {
            get {
                return this.exceptionOccuredField;
            }
            set {
                this.exceptionOccuredField = value;
            }
        }
        public string ExceptionMessage {
            get {
                return this.exceptionMessageField;
            }
            set {
                this.exceptionMessageField = value;
            }
        }
    }
}
