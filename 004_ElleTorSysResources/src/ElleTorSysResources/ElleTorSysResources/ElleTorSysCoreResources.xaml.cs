/*
 * Pairs a WPF ResourceDictionary, whose entries are loaded from its XAML markup when an instance
 * is constructed, with a block of public UInt32 identifier constants. The constants are grouped
 * into separate numeric ranges, but they are not declared in numeric order. Within this class
 * nothing turns a constant into a dictionary key, so the numbers and the loaded entries are
 * independent of each other.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ElleTorSysResources
{
    /// <summary>
    /// ElleTorSysResources - join messages for apps that are used by dlls and exes
    ///  - for the apps, this is the "master" list of all messages that used by whole suite
    ///  
    /// </summary>
    public partial class ElleTorSysCoreResources : ResourceDictionary
    {
        /// <summary>
        /// This block runs consecutively from 5000 through 5033. Every constant in the class has a
        /// distinct value, so check any new number against all the ranges before adding it.
        /// </summary>
        public const UInt32 IDS_NOVA_CASES_FILTER                       =  5000;
        public const UInt32 IDS_ALL_CASES_FILTER                        =  5001;
        public const UInt32 IDS_DT_FILES_FILTER							=  5002;
        public const UInt32 IDS_CDT_FILES_FILTER						=  5003;
        public const UInt32 IDS_NOVA_DEFAULT_EXT						=  5004;
        public const UInt32 IDS_NOVA_DEFAULT_NAME						=  5005;
        public const UInt32 IDS_CEREC4_CASES_FILTER						=  5006;
        public const UInt32 IDS_DXD_FILES_FILTER						=  5007;

        // This is basically a 3SC.  From 3MC Nova 1.0 Implementation Documentation #5878
        // and from the 30 day release plan -> This is the 3Shape name -> name of the virtual "casenote" -> Crown Editor takes file, then creates 3SC
		public const UInt32 IDS_TOOTHLIB_NAME							=  5008;
		public const UInt32 IDS_INVALID_PATIENT_CHARACTERS				=  5009; 
        public const UInt32 IDS_TO_HELP									=  5010;

        /// <summary>
        /// Because these are const fields, their values are copied into every assembly compiled
        /// against them. Changing a number means rebuilding those callers as well.
        /// </summary>
        public const UInt32 IDS_FILE_DESCRIPTION_CONNECT_400 = 5011;
        public const UInt32 IDS_FILE_PORTAL_EXT_RSTC					=  5012;
        public const UInt32 IDS_FILE_DESCRIPTION_CONNECT_383			=  5013;
		public const UInt32 IDS_FILE_PORTAL_EXT_CDT						=  5014;
		public const UInt32 IDS_PRODUCT_NAME_CEREC_400					=  5015;
		public const UInt32 IDS_PRODUCT_NAME_INLAB_400					=  5016;

       
        public const UInt32 IDS_PRODUCT_NAME_CERECCONNECT_400			=  5017;
        public const UInt32 IDS_LICENSEMANAGER_AUTOCONNECT_PARAMETER	=  5018;
        public const UInt32 IDS_LICENSEMANAGER_CULTURE_PARAMETER		=  5019;
        public const UInt32 IDS_LICENSEMANAGER_NAME						=  5020;

        public const UInt32 IDS_LICENSEMANAGER_RELATIV_PATH				=  5021;
        public const UInt32 IDS_SSI_FILES_FILTER						=  5022;
        public const UInt32 IDS_GALILEOS								=  5023;
        public const UInt32 IDS_3SI_FILES_FILTER						=  5024;
        public const UInt32 IDS_SDT_FILES_FILTER						=  5025;

        public const UInt32 IDS_3SE_FILES_FILTER						=  5026;
		public const UInt32 IDS_EXTERNBLOCKGEOMETRYDIR_NAME				=  5027;
			// These are the file extenstions that the Cerec Apps understand
		public const UInt32 IDS_FILE_EXT_DOT_DXD						=  5028;
        public const UInt32 IDS_FILE_EXT_DOT_CMG						=  5029;
        public const UInt32 IDS_FILE_EXT_DOT_CDT						=  5030;
        public const UInt32 IDS_FILE_EXT_DOT_DT							=  5031;
		public const UInt32 IDS_FILE_EXT_DOT_3SI						=  5032;
        public const UInt32 IDS_FILE_EXT_DOT_RST						=  5033;

		/// <summary>
		/// Numbering jumps here from 5033 to 5117. The values in the gap are not used by any
		/// constant in this class.
		/// </summary>
		public const UInt32 IDS_CERECPREMIUM_CASES_FILTER				=  5117;
		public const UInt32 IDS_PRODUCT_NAME_CERECPREMIUM_400			=  5119;

		public const UInt32 IDS_FILE_EXT_DOT_ZIP						=  5135;
        public const UInt32 IDS_ZIP_FILES_FILTER						=  5136;
        public const UInt32 IDS_ITERO_XML_FILES_FILTER					=  5137;
       
        public const UInt32 IDS_PRODUCT_NAME_CERECORTHO_100				=  5141;
        public const UInt32 IDS_CERECORTHO_FILES_FILTER					=  5142;
        public const UInt32 IDS_FILE_EXT_DOT_ORTHO						=  5143;
        public const UInt32 IDS_FILE_EXT_DOT_ORTHOIMG					=  5144;
        public const UInt32 IDS_ORCIMG_FILES							=  5145;
        public const UInt32 IDS_ORCIMG_FILES_FILTER						=  5146;
        public const UInt32 IDS_FILE_EXT_DOT_ORCIMG						=  5147;

		public const UInt32 IDS_FILE_EXT_DOT_DIXD						=  5148;
		public const UInt32 IDS_FILE_EXT_DOT_ATXD						=  5149;
		public const UInt32 IDS_FILE_EXT_DOT_SIXD						=  5150;
		public const UInt32 IDS_FILE_EXT_DOT_SXD						=  5151;
		
		public const UInt32 IDS_ATLANTIS_FILES_FILTER					=  5205;
		public const UInt32 IDS_SPINDLE_RUN_TIME_HOUR					=  5206;

		/// <summary>
		/// The IDB-prefixed values start a separate range at 30301, well away from the IDS ranges.
		/// The range continues further down at 30303.
		/// </summary>
		public const UInt32 IDB_MODEL_INSERTION_AXIS_DARTBOARD			= 30301;
		public const UInt32 IDB_MODEL_INSERTION_AXIS_DARTBOARD_CURSOR	= 30302;


		/// <summary>
		/// These values, 2743 to 2746, fall below the 5000 block even though they are declared
		/// after it. File order does not follow numeric order.
		/// </summary>
		public const UInt32 IDS_MODELGEN_EXPORT_LOWER_JAW_SHORT			= 2743;
		public const UInt32 IDS_MODELGEN_EXPORT_UPPER_JAW_SHORT			= 2744;
		public const UInt32 IDS_MODELGEN_EXPORT_SEGMENT_SHORT			= 2745;
		public const UInt32 IDS_MODELGEN_EXPORT_DITCHED_SHORT			= 2746;

		/// <summary>
		/// This block, 4331 to 4333, also lies below 5000.
		/// </summary>
		public const UInt32 IDS_ATLANTIS_SUPRASTRUCTURE_FILENAME_JAW	= 4331;
		public const UInt32 IDS_ATLANTIS_SUPRASTRUCTURE_SCANBODY		= 4332;
		public const UInt32 IDS_ATLANTIS_SUPRASTRUCTURE_PREOP			= 4333;
		/// <summary>
		/// The value 6000 stands alone, between the 5000 block and the 30000 range.
		/// </summary>
		public const UInt32 IDS_SPLASH_UNIQUEDEVICEIDENTIFIER			= 6000; // „Einen eindeutigen Geräteschlüssel für CEREC Server 3 erzeugen?“
		/// <summary>
		/// This continues the IDB range from 30302 with 30303 through 30308, so that range is split
		/// across two places in the file.
		/// </summary>
		public const UInt32 IDB_FRONTZAHNTOOL_INCISALVARIATIONHEIGHTFIELD1 = 30303;
		public const UInt32 IDB_FRONTZAHNTOOL_INCISALVARIATIONHEIGHTFIELD2 = 30304;
		public const UInt32 IDB_FRONTZAHNTOOL_INCISALVARIATIONHEIGHTFIELD3 = 30305;
		public const UInt32 IDB_FRONTZAHNTOOL_INCISALVARIATIONHEIGHTFIELD4 = 30306;
		public const UInt32 IDB_FRONTZAHNTOOL_INCISALVARIATIONHEIGHTFIELD5 = 30307;
		public const UInt32 IDB_FRONTZAHNTOOL_INCISALVARIATIONHEIGHTFIELD6 = 30308;
		
		/// <summary>
		/// The IDI-prefixed identifier uses 30401, which sits outside the 303xx IDB values.
		/// </summary>
		public const UInt32 IDI_APP_APPCENTER                           = 30401;

        public ElleTorSysCoreResources()
        {
            // This call loads the entries declared in the XAML into the dictionary; without it the
            // dictionary stays empty. ElleTorSysResourcesWrapper creates a single instance in its
            // static constructor and searches it only after ElleTorSysResources. If a key exists
            // in both dictionaries, the wrapper returns the other dictionary's value.
            InitializeComponent();
        }
	}
}
