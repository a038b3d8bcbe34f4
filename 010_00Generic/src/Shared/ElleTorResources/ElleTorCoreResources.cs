namespace ElleTorResources {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Threading;
    
    
    /// <summary>
    /// ElleTorCoreResources
    /// </summary>
    public class ElleTorCoreResources : System.Windows.ResourceDictionary, System.Windows.Markup.IComponentConnector {
        
        private bool _contentLoaded;

        public const uint IDB_CONEBUR10_PIKTO = 20092; // 0x4E7C
        
        public const uint IDB_CONEBUR12_PIKTO = 20094; // 0x4E7E
        
        public const uint IDB_CYLINDERPOINTEDBUR_PIKTO = 20096; // 0x4E80
        
        public const uint IDB_CONEBUR14_PIKTO = 20097; // 0x4E81
        
        public const uint IDB_CYLINDERBUR12_PIKTO = 20099; // 0x4E83
        
        public const uint IDB_CYLINDERBUR16_PIKTO = 20101; // 0x4E85
        
        public const uint IDB_STEPBUR14_PIKTO = 20104; // 0x4E88
        
        public const uint IDB_STEPBUR10_PIKTO = 20106; // 0x4E8A
        
        public const uint IDB_STEPBUR12_PIKTO = 20108; // 0x4E8C
        
        public const uint IDB_MILL_BUTTON_ARROW_DOWN = 20220; // 0x4EFC
        
        public const uint IDB_MILL_BUTTON_ARROW_UP = 20221; // 0x4EFD
        
        public const uint IDB_MILLUNIT_C03 = 20232; // 0x4F08
        
        public const uint IDB_MILLUNIT_C03_EX = 20233; // 0x4F09
        
        public const uint IDB_BUR_M05_CALIBPIN = 20305; // 0x4F51
        
        public const uint IDB_BUR_M05_CYLPOINTED12 = 20308; // 0x4F54
        
        public const uint IDB_BUR_M05_STEP12 = 20309; // 0x4F55
        
        public const uint IDB_BUR_M05_STEP20 = 20310; // 0x4F56
        
        public const uint IDB_BUR_M05_UNDERCUT = 20312; // 0x4F58
        
        public const uint IDB_BUR_M05_CYLPOINTED20 = 20313; // 0x4F59
        
        public const uint IDB_BUR_M05_CYL1600 = 20316; // 0x4F5C
        
        public const uint IDB_BUR_M05_STEP12_THICK = 20333; // 0x4F6D
        
        public const uint IDB_BUR_M05_CYLPOINTED12_THICK = 20341; // 0x4F75
        
        public const uint IDWAVE_CLICK = 20370; // 0x4F92
        
        public const uint IDB_CALIBPIN_PIKTO = 20410; // 0x4FBA
        
        public const uint IDB_BUR_STEP10 = 20413; // 0x4FBD
        
        public const uint IDB_BUR_STEP12 = 20414; // 0x4FBE
        
        public const uint IDB_BUR_STEP14 = 20415; // 0x4FBF
        
        public const uint IDB_BUR_CYL12 = 20417; // 0x4FC1
        
        public const uint IDB_BUR_CYL16 = 20418; // 0x4FC2
        
        public const uint IDB_BUR_CYLPOINTED = 20419; // 0x4FC3
        
        public const uint IDB_BUR_CONE10 = 20420; // 0x4FC4
        
        public const uint IDB_BUR_CONE14 = 20421; // 0x4FC5
        
        public const uint IDB_BUR_CALIBPIN = 20427; // 0x4FCB
        
        public const uint IDB_NOBUR_PIKTO = 20430; // 0x4FCE
        
        public const uint IDB_BUR_CONE12 = 20431; // 0x4FCF
        
        public const uint IDB_BURPIKTO_M05_CYL1600 = 20474; // 0x4FFA
        
        public const uint IDB_BURPIKTO_M05_CYLPOINTED12 = 20475; // 0x4FFB
        
        public const uint IDB_BURPIKTO_M05_CYLPOINTED20 = 20476; // 0x4FFC
        
        public const uint IDB_BURPIKTO_M05_STEP12 = 20477; // 0x4FFD
        
        public const uint IDB_BURPIKTO_M05_STEP20 = 20478; // 0x4FFE
        
        public const uint IDB_BURPIKTO_M05_UNDERCUT = 20479; // 0x4FFF
        
        public const uint IDB_BURPIKTO_M05_STEP12S = 20499; // 0x5013
        
        public const uint IDB_BURPIKTO_M05_CYLPOINTED12S = 20500; // 0x5014
        
        public const uint IDB_BITMAP1 = 20501; // 0x5015
        
        public const uint IDB_BITMAP2 = 20503; // 0x5017
        
        public const uint IDS_BURNAME_ROUGHINGTOOL20 = 20524; // 0x502C
        
        public const uint IDS_BURNAME_ROUGHINGTOOL4 = 20525; // 0x502D
        
        public const uint IDS_BURNAME_ABBR_CYLINDER1200 = 20533; // 0x5035
        
        public const uint IDS_BURNAME_M05_CYLPOINTED20 = 20538; // 0x503A
        
        public const uint IDS_BURNAME_M05_UNDERCUTTING = 20539; // 0x503B
        
        public const uint IDS_BURNAME_M05_STEP12 = 20540; // 0x503C
        
        public const uint IDS_BURNAME_M05_STEP20 = 20541; // 0x503D
        
        public const uint IDS_BURNAME_M05_CYLPOINTED12 = 20542; // 0x503E
        
        public const uint IDS_BURNAME_M05_THICK_STEPPED = 20543; // 0x503F
        
        public const uint IDS_BURNAME_M05_THICK_POINTED = 20544; // 0x5040
        
        public const uint IDS_BURNAME_STEPPEDCYLINDER_10 = 20545; // 0x5041
        
        public const uint IDS_BURNAME_STEPPEDCYLINDER_12 = 20546; // 0x5042
        
        public const uint IDS_BURNAME_STEPPEDCYLINDER_14 = 20547; // 0x5043
        
        public const uint IDS_BURNAME_CYLINDERPOINTEDBUR = 20548; // 0x5044
        
        public const uint IDS_BURNAME_CONE10 = 20549; // 0x5045
        
        public const uint IDS_BURNAME_CONE12 = 20550; // 0x5046
        
        public const uint IDS_BURNAME_CONE14 = 20551; // 0x5047
        
        public const uint IDS_BURNAME_CYLINDER1200 = 20552; // 0x5048
        
        public const uint IDS_BURNAME_CYLINDER1600 = 20553; // 0x5049
        
        public const uint IDS_BURNAME_M05_CYLINDER1600 = 20554; // 0x504A
        
        public const uint IDS_EXC_UNKNOWN_IMAGEAREA = 20561; // 0x5051
        
        public const uint IDS_EXC_UNKNOWN_IMAGEGROUP = 20562; // 0x5052
        
        public const uint IDS_BURNAME_ABBR_CYLINDER1600 = 20586; // 0x506A
        
        public const uint IDS_BURNAME_ABBR_CYLINDERPOINTEDBUR = 20587; // 0x506B
        
        public const uint IDS_BURNAME_ABBR_CONE10 = 20588; // 0x506C
        
        public const uint IDS_BURNAME_ABBR_CONE12 = 20589; // 0x506D
        
        public const uint IDS_BURNAME_ABBR_CONE14 = 20590; // 0x506E
        
        public const uint IDS_BURNAME_ABBR_STEPPEDCYLINDER_10 = 20591; // 0x506F
        
        public const uint IDS_BURNAME_ABBR_STEPPEDCYLINDER_12 = 20592; // 0x5070
        
        public const uint IDS_BURNAME_ABBR_STEPPEDCYLINDER_14 = 20593; // 0x5071
        
        public const uint IDS_BURNAME_FINISHINGTOOL4 = 20594; // 0x5072
        
        public const uint IDS_BURNAME_ABBR_M05_CYLINDER1600 = 20595; // 0x5073
        
        public const uint IDS_BURNAME_ABBR_M05_CYLPOINTED12 = 20596; // 0x5074
        
        public const uint IDS_BURNAME_ABBR_M05_CYLPOINTED20 = 20597; // 0x5075
        
        public const uint IDS_BURNAME_ABBR_M05_STEP12 = 20598; // 0x5076
        
        public const uint IDS_BURNAME_ABBR_M05_STEP20 = 20599; // 0x5077
        
        public const uint IDS_BURNAME_ABBR_M05_UNDERCUTTING = 20600; // 0x5078
        
        public const uint IDS_BURNAME_ABBR_M05_THICK_STEPPED = 20601; // 0x5079
        
        public const uint IDS_BURNAME_ABBR_M05_THICK_POINTED = 20602; // 0x507A
        
        public const uint IDS_BURNAME_ABBR_ROUGHINGTOOL20 = 20607; // 0x507F
        
        public const uint IDS_BURNAME_ABBR_FINISHINGTOOL4 = 20608; // 0x5080
        
        public const uint IDS_BURNAME_ABBR_ROUGHINGTOOL4 = 20609; // 0x5081
        
        public const uint IDS_BURNAME_D12_ROUGHINGTOOL_METAL = 20620; // 0x508C
        
        public const uint IDS_BURNAME_D12_FINISHINGTOOL_METAL = 20621; // 0x508D
        
        public const uint IDS_BURNAME_ABBR_D12_ROUGHINGTOOL_METAL = 20622; // 0x508E
        
        public const uint IDS_BURNAME_ABBR_D12_FINISHINGTOOL_METAL = 20623; // 0x508F
        
        public const uint IDB_BUR_M05_ROUGHINGTOOL20 = 20703; // 0x50DF
        
        public const uint IDB_BUR_M05_FINISHINGTOOL4 = 20704; // 0x50E0
        
        public const uint IDB_BUR_M05_ROUGHINGTOOL4 = 20705; // 0x50E1
        
        public const uint IDS_SVN_REV = 27544; // 0x6B98
        
        public const uint IDS_SVN_URL = 27545; // 0x6B99
        
        public const uint IDS_3DCAMERA_CALIBRATION_DONE = 1; // 0x1
        
        public const uint IDS_ERROR_3DCAMERA_CALIBRATION_UNCERTAIN_DATA = 2; // 0x2
        
        public const uint IDS_3DCAMERA_ERROR_SAVECALIBDATA = 3; // 0x3
        
        public const uint IDS_ERROR_3DCAMERA_CALIBRATION = 4; // 0x4
        
        public const uint IDS_CALIB_BLUECAM_PROGRESS = 5; // 0x5
        
        public const uint IDS_3DCAMERA_SETA = 6; // 0x6
        
        public const uint IDS_3DCAMERA_SETB = 7; // 0x7
        
        public const uint IDS_ERROR_CALIB_BLUECAM_PROGRESS = 8; // 0x8
        
        public const uint IDS_3DCAMERA_CALIBRATION_CANCEL = 9; // 0x9
        
        public const uint IDS_ACQUIRE_PREPARATION = 10; // 0xA
        
        public const uint IDS_COMM_STATUS_BUSY = 11; // 0xB
        
        public const uint IDS_COMM_STATUS_DOWNLOAD = 12; // 0xC
        
        public const uint IDS_COMM_STATUS_OFF = 13; // 0xD
        
        public const uint IDS_COMM_STATUS_VERSION_ERROR = 16; // 0x10
        
        public const uint IDS_SEVERE_DAMAGE = 21; // 0x15
        
        public const uint IDS_CROWN = 23; // 0x17
        
        public const uint IDS_MISSING = 24; // 0x18
        
        public const uint IDS_DRILL_TEMPLATE = 25; // 0x19
        
        public const uint IDS_MODEL_GEN = 26; // 0x1A
        
        public const uint IDS_STACK = 27; // 0x1B
        
        public const uint IDS_PROSTHESIS = 28; // 0x1C
        
        public const uint IDS_GINGIVA = 29; // 0x1D
        
        public const uint IDS_IMPLANT = 30; // 0x1E
        
        public const uint IDS_ATTACHMENT = 32; // 0x20
        
        public const uint IDS_BAR = 33; // 0x21
        
        public const uint IDS_ATTACHMENTSELECTOR = 34; // 0x22
        
        public const uint IDS_EDIT = 35; // 0x23
        
        public const uint IDS_PONTIC = 38; // 0x26
        
        public const uint IDS_CONNECTOR = 39; // 0x27
        
        public const uint IDS_FILE_CORRUPT_DECOMPRESS_FAILED = 40; // 0x28
        
        public const uint IDS_FILE_CORRUPT_ILLEGAL_LENGTH = 41; // 0x29
        
        public const uint IDS_ABUTMENT = 42; // 0x2A
        
        public const uint IDS_IMPRESSION = 43; // 0x2B
        
        public const uint IDS_RESTORATION = 44; // 0x2C
        
        public const uint IDS_INLAY_ONLY = 46; // 0x2E
        
        public const uint IDS_INLAY = 47; // 0x2F
        
        public const uint IDS_MILL_CALIBRATION_MILL = 53; // 0x35
        
        public const uint IDS_MILL_CALIBRATION_SCAN = 54; // 0x36
        
        public const uint IDS_MILL_CALIBRATION_PIN = 55; // 0x37
        
        public const uint IDS_MILL_CALIBRATION_STUB = 56; // 0x38
        
        public const uint IDS_MILL_CALIBRATION_TOOL = 57; // 0x39
        
        public const uint IDS_MILL_CHANGEWATER = 61; // 0x3D
        
        public const uint IDS_MILL_INSERTBLOCK = 64; // 0x40
        
        public const uint IDS_MILL_MSG_TIME = 66; // 0x42
        
        public const uint IDS_MILLING = 67; // 0x43
        
        public const uint IDS_OCCLUSALINLAY = 71; // 0x47
        
        public const uint IDS_LAST_CALIBRATION_DATE = 76; // 0x4C
        
        public const uint IDS_QUERY_NOT_SAVE = 82; // 0x52
        
        public const uint IDS_UNDO_CLIPPING = 98; // 0x62
        
        public const uint IDS_SCAN_INSERTMODEL = 99; // 0x63
        
        public const uint IDS_3DCAMERA2_CALIERROR_LED_MAGNET = 136; // 0x88
        
        public const uint IDS_MILL_INSERTBLOCK2 = 168; // 0xA8
        
        public const uint IDS_3DCAMERA2_CALIERROR_GRID = 173; // 0xAD
        
        public const uint IDS_3DCAMERA2_CALIERROR_PLANE_RANGE = 174; // 0xAE
        
        public const uint IDS_3DCAMERA2_CALIERROR_IMAGEPOSITION = 184; // 0xB8
        
        public const uint IDS_VENEER = 185; // 0xB9
        
        public const uint IDS_CEREC_VERSION = 186; // 0xBA
        
        public const uint IDS_AUTOMATIC_IPT_START = 190; // 0xBE
        
        public const uint IDS_MILL_CALIBRATION_OUT = 191; // 0xBF
        
        public const uint IDS_3DCAMERA_ERROR_POS_CALSET_B = 196; // 0xC4
        
        public const uint IDS_FILE = 199; // 0xC7
        
        public const uint IDS_LINE = 200; // 0xC8
        
        public const uint IDS_ERROR_STL_EXPORT = 201; // 0xC9
        
        public const uint IDS_3DCAMERA2_CALIERROR_SWISSCROSS_POS = 203; // 0xCB
        
        public const uint IDS_3DCAMERA2_CALIERROR_SWISSCROSS_RANGE = 204; // 0xCC
        
        public const uint IDS_CAMERA_CALIBRATION_BAD_RESULTS = 210; // 0xD2
        
        public const uint IDS_CAMERA_CALIBRATION_FAILED = 211; // 0xD3
        
        public const uint IDS_SHOW_DETAILS = 227; // 0xE3
        
        public const uint IDS_ERROR_DETAILS = 228; // 0xE4
        
        public const uint IDS_ERROR_WITH_RESTORATION = 229; // 0xE5
        
        public const uint IDS_ERROR_WITHOUT_RESTORATION = 230; // 0xE6
        
        public const uint IDS_FIRST_SOURCEGROUPNAME = 231; // 0xE7
        
        public const uint IDS_BRIDGE = 232; // 0xE8
        
        public const uint IDS_3D_DISTANCEFORMAT = 236; // 0xEC
        
        public const uint IDS_ERROR_READ_PPR_SOFTGUARD_CREDITS = 238; // 0xEE
        
        public const uint IDS_ERROR_NO_PPR_SOFTGUARD_ATTACHED = 239; // 0xEF
        
        public const uint IDS_ERROR_DEC_PPR_SOFTGUARD_CREDITS = 240; // 0xF0
        
        public const uint IDS_DEVICE_NOT_ACCESSIBLE = 241; // 0xF1
        
        public const uint IDS_ERROR_NOT_ENOUGH_CREDITS_FOR_MILL = 242; // 0xF2
        
        public const uint IDS_ERROR_BLOCK_INI_FILE = 243; // 0xF3
        
        public const uint IDS_ERROR_FEW_CREDITS_FOR_MILL = 244; // 0xF4
        
        public const uint IDS_DEVICE_NOT_ACCESSIBLE_VIA_TCP = 248; // 0xF8
        
        public const uint IDS_ACQUIREWND_TITLE = 249; // 0xF9
        
        public const uint IDS_CHANGE_IMAGES = 251; // 0xFB
        
        public const uint IDS_LOCAL_IP_SETTINGS = 255; // 0xFF
        
        public const uint IDS_DELETE_RESTAURATION = 257; // 0x101
        
        public const uint IDS_MILL_BUTTON_SET_1 = 258; // 0x102
        
        public const uint IDS_EXC_MILL_COVERERROR = 259; // 0x103
        
        public const uint IDS_SCAN_BARCODE = 260; // 0x104
        
        public const uint IDS_MESIAL = 286; // 0x11E
        
        public const uint IDS_DISTAL = 287; // 0x11F
        
        public const uint IDS_EXC_MILL_BLOCK_ERROR = 312; // 0x138
        
        public const uint IDS_PATIENT_EXISTS = 336; // 0x150
        
        public const uint IDS_DO_NOT_WARN_AGAIN = 364; // 0x16C
        
        public const uint IDS_CAMERA_CALIBRATION_INVALID = 384; // 0x180
        
        public const uint IDS_3DCAMERA_ERROR_PIEZO = 421; // 0x1A5
        
        public const uint IDS_QUICK_WARN_AGAIN = 460; // 0x1CC
        
        public const uint IDS_WARNING__NOT_FITTING_BLOCK = 461; // 0x1CD
        
        public const uint IDS_TRANSFER_INFINIDENT_DONE = 466; // 0x1D2
        
        public const uint IDS_3DCAMERA_EOS_SETA = 482; // 0x1E2
        
        public const uint IDS_3DCAMERA_EOS_SETB = 483; // 0x1E3
        
        public const uint IDS_DO_NOT_INFO_AGAIN = 504; // 0x1F8
        
        public const uint IDS_MANCORR_WARNING = 512; // 0x200
        
        public const uint IDS_IMPLANT_SCAN_ANGLE = 520; // 0x208
        
        public const uint IDS_EXC_MILL_VALVE_SEALING_AIR = 530; // 0x212
        
        public const uint IDS_EXC_MILL_VALVE_TOOL = 531; // 0x213
        
        public const uint IDS_EXC_MILL_VALVE_BLOWING_AIR = 532; // 0x214
        
        public const uint IDS_EXC_MILL_VALVE_BOOST = 533; // 0x215
        
        public const uint IDS_EXC_MILL_WATER_PUMP = 534; // 0x216
        
        public const uint IDS_EXC_MILL_EXTRACTION = 535; // 0x217
        
        public const uint IDS_EXC_MILL_TEMPERATURE = 536; // 0x218
        
        public const uint IDS_EXC_MILL_SPINDLE = 537; // 0x219
        
        public const uint IDS_EXC_MILL_CRITICAL_SOFTWARE = 538; // 0x21A
        
        public const uint IDS_EXC_MILL_SYSTEM_PRESSURE = 539; // 0x21B
        
        public const uint IDS_EXC_MILL_UNKNOWN_TCP_COMMAND = 540; // 0x21C
        
        public const uint IDS_EXC_MILL_TIMEOUT = 541; // 0x21D
        
        public const uint IDS_EXC_MILL_NO_VACUUM_DETECTED = 542; // 0x21E
        
        public const uint IDS_EXC_MILL_ILLEGAL_VACUUM_DETECTED = 543; // 0x21F
        
        public const uint IDS_EXC_MILL_NO_CALIBRATION_DATA = 544; // 0x220
        
        public const uint IDS_EXC_MILL_PRECONDITION_HOME_MISSING = 545; // 0x221
        
        public const uint IDS_EXC_MILL_PRECONDITION_STEPPER_MISSING = 546; // 0x222
        
        public const uint IDS_EXC_MILL_PRECONDITION_DOOR = 547; // 0x223
        
        public const uint IDS_EXC_MILL_XYZ_CABLE_MISSING = 548; // 0x224
        
        public const uint IDS_EXC_MILL_AB_CABLE_MISSING = 549; // 0x225
        
        public const uint IDS_EXC_MILL_TOOLCHANGE_MAGAZINE_ERROR = 550; // 0x226
        
        public const uint IDS_EXC_MILL_TOOLCHANGE_CHUCK_NOT_OPEN = 551; // 0x227
        
        public const uint IDS_EXC_MILL_TOOLCHANGE_CHUCK_NOT_CLOSE = 552; // 0x228
        
        public const uint IDS_EXC_MILL_TOOLCHANGE_NO_TOOL_DETECTED = 553; // 0x229
        
        public const uint IDS_EXC_MILL_TOOLCHANGE_CHUCK_NOT_EMPTY = 554; // 0x22A
        
        public const uint IDS_EXC_MILL_TOOLCHANGE_Z_SENSOR_ERROR = 555; // 0x22B
        
        public const uint IDS_EXC_MILL_TOOLCHANGE_IO_FILE_ERROR = 556; // 0x22C
        
        public const uint IDS_EXC_MILL_TOOLCHANGE_UNKOWN_TOOL = 557; // 0x22D
        
        public const uint IDS_EXC_MILL_TOOLCHANGE_PRECONDITION = 558; // 0x22E
        
        public const uint IDS_EXC_HOME_MICROSWITCH_1_X = 560; // 0x230
        
        public const uint IDS_EXC_HOME_MICROSWITCH_0_X = 561; // 0x231
        
        public const uint IDS_EXC_HOME_NULL_LINE_X = 562; // 0x232
        
        public const uint IDS_EXC_HOME_NULL_POSITION_X = 563; // 0x233
        
        public const uint IDS_EXC_HOME_MICROSWITCH_1_Y = 564; // 0x234
        
        public const uint IDS_EXC_HOME_MICROSWITCH_0_Y = 565; // 0x235
        
        public const uint IDS_EXC_HOME_NULL_LINE_Y = 566; // 0x236
        
        public const uint IDS_EXC_HOME_NULL_POSITION_Y = 567; // 0x237
        
        public const uint IDS_EXC_HOME_MICROSWITCH_1_Z = 568; // 0x238
        
        public const uint IDS_EXC_HOME_MICROSWITCH_0_Z = 569; // 0x239
        
        public const uint IDS_EXC_HOME_NULL_LINE_Z = 570; // 0x23A
        
        public const uint IDS_EXC_HOME_NULL_POSITION_Z = 571; // 0x23B
        
        public const uint IDS_EXC_HOME_MICROSWITCH_1_A = 572; // 0x23C
        
        public const uint IDS_EXC_HOME_MICROSWITCH_0_A = 573; // 0x23D
        
        public const uint IDS_EXC_HOME_NULL_LINE_A = 574; // 0x23E
        
        public const uint IDS_EXC_HOME_NULL_POSITION_A = 575; // 0x23F
        
        public const uint IDS_EXC_HOME_MICROSWITCH_1_B = 576; // 0x240
        
        public const uint IDS_EXC_HOME_MICROSWITCH_0_B = 577; // 0x241
        
        public const uint IDS_EXC_HOME_NULL_LINE_B = 578; // 0x242
        
        public const uint IDS_EXC_HOME_NULL_POSITION_B = 579; // 0x243
        
        public const uint IDS_EXC_HOME_MICROSWITCH_LONG_B = 580; // 0x244
        
        public const uint IDS_EXC_HOME_MICROSWITCH_CENTER_B = 581; // 0x245
        
        public const uint IDS_EXC_HOME_UNKNOWN_STARTPOS_B = 582; // 0x246
        
        public const uint IDS_EXC_HOME_ZSENSOR_1 = 583; // 0x247
        
        public const uint IDS_EXC_HOME_ZSENSOR_0 = 584; // 0x248
        
        public const uint IDS_EXC_HOME_UNKNOWN_AXIS = 585; // 0x249
        
        public const uint IDS_EXC_HOME_NO_SECURE_POS = 586; // 0x24A
        
        public const uint IDS_EXC_HOME_OFFSET_ERROR_X = 587; // 0x24B
        
        public const uint IDS_EXC_HOME_OFFSET_ERROR_Y = 588; // 0x24C
        
        public const uint IDS_EXC_HOME_OFFSET_ERROR_Z = 589; // 0x24D
        
        public const uint IDS_EXC_HOME_OFFSET_ERROR_A = 590; // 0x24E
        
        public const uint IDS_EXC_MOTION_RT = 600; // 0x258
        
        public const uint IDS_EXC_MOTION_MULTI_PACKET = 601; // 0x259
        
        public const uint IDS_EXC_MOTION_RT_STARTPOS = 602; // 0x25A
        
        public const uint IDS_EXC_MOTION_RT_POSITION = 603; // 0x25B
        
        public const uint IDS_EXC_MILL_DATA_TRANSFER = 610; // 0x262
        
        public const uint IDS_EXC_MILL_TOUCH_TIMEOUT = 620; // 0x26C
        
        public const uint IDS_EXC_MILL_TOUCH_SENSOR_DEACTIVATE = 621; // 0x26D
        
        public const uint IDS_EXC_MILL_TOUCH_COMM_RS232_ERROR = 622; // 0x26E
        
        public const uint IDS_EXC_MILL_TOUCH_NO_BLOCK = 623; // 0x26F
        
        public const uint IDS_EXC_MILL_TOUCH_NO_BLANK = 624; // 0x270
        
        public const uint IDS_EXC_MILL_TOUCH_BLOCK_TOO_LARGE = 625; // 0x271
        
        public const uint IDS_EXC_MILL_TOUCH_BLANK_TOO_LARGE = 626; // 0x272
        
        public const uint IDS_EXC_MILL_TOUCH_NO_REPRO_ACCUR = 627; // 0x273
        
        public const uint IDS_ACQUIRE_FILE_CAPTION_PREPARATION = 665; // 0x299
        
        public const uint IDS_ACQUIRE_FILE_CAPTION_OCCLUSION = 666; // 0x29A
        
        public const uint IDS_ACQUIRE_FILE_CAPTION_ANTAGONIST = 667; // 0x29B
        
        public const uint IDS_ACQUIRE_FILE_CAPTION_ARTICULATION = 668; // 0x29C
        
        public const uint IDS_EXC_MILL_TOUCHM_PVALUE = 701; // 0x2BD
        
        public const uint IDS_EXC_MILL_TOUCHM_EVENT_OR_TOPTOUCH = 702; // 0x2BE
        
        public const uint IDS_EXC_MILL_TOUCHM_BURLENGTH_12_ASYM = 703; // 0x2BF
        
        public const uint IDS_EXC_MILL_TOUCHM_TOUCHINIT_FAILED = 704; // 0x2C0
        
        public const uint IDS_EXC_MILL_TOUCHM_BLOCK_LENGTHERROR = 709; // 0x2C5
        
        public const uint IDS_EXC_MILL_TOUCHM_BLOCK_MACHINEERROR = 710; // 0x2C6
        
        public const uint IDS_EXC_MILL_TOUCHM_BUR_MACHINEERROR = 711; // 0x2C7
        
        public const uint IDS_EXC_MILL_TOUCHM_BLOCK_DIFFERENT_SIZE = 712; // 0x2C8
        
        public const uint IDS_EXC_MILL_TOUCHM_BUR_LENGTHERROR = 713; // 0x2C9
        
        public const uint IDS_EXC_MILL_TOUCHM_BURLENGTH_10_ASYM = 714; // 0x2CA
        
        public const uint IDS_EXC_MILL_TOUCHM_BURLENGTH_14_SYM = 715; // 0x2CB
        
        public const uint IDS_EXC_MILL_TOUCHM_SIDE_FAILED_LOWCURRENT = 721; // 0x2D1
        
        public const uint IDS_EXC_MILL_TOUCHM_SIDE_FAILED_HIGHCURRENT = 723; // 0x2D3
        
        public const uint IDS_EXC_MILL_TOUCHM_TOUCHINIT_STUBBPOS_POINT_FAILED = 725; // 0x2D5
        
        public const uint IDS_EXC_MILL_TOUCHM_TOUCHINIT_STUBBPOS_RADIUS_FAILED = 726; // 0x2D6
        
        public const uint IDS_EXC_MILL_TOUCHM_NO_STUBB_DETECT_WITH_SIDE = 728; // 0x2D8
        
        public const uint IDS_EXC_MILL_TOUCHM_TOUCHINIT_CERAMIC_POINT_FAILED = 729; // 0x2D9
        
        public const uint IDS_EXC_MILL_TOUCHM_NO_CERAMIC_DETECT = 732; // 0x2DC
        
        public const uint IDS_EXC_COMM_OPEN_ERROR = 749; // 0x2ED
        
        public const uint IDS_EXC_MILL_BARCODE_INPUT_INVALID = 750; // 0x2EE
        
        public const uint IDS_MILL_MSG_MEASURING_INSTRUMENTS = 751; // 0x2EF
        
        public const uint IDS_MILL_BUTTON_START = 800; // 0x320
        
        public const uint IDS_MILL_BUTTON_STOP = 801; // 0x321
        
        public const uint IDS_MILL_BUTTON_DETAILS = 802; // 0x322
        
        public const uint IDS_MILL_BUTTON_CLOSE = 803; // 0x323
        
        public const uint IDS_MILL_BUTTON_CONTINUE = 804; // 0x324
        
        public const uint IDS_MILL_BUTTON_CHANGE = 805; // 0x325
        
        public const uint IDS_MILL_BUTTON_OK = 806; // 0x326
        
        public const uint IDS_MILL_BUTTON_RETRY = 807; // 0x327
        
        public const uint IDS_MILL_MSG_READY = 809; // 0x329
        
        public const uint IDS_NETWORK_AUTO = 811; // 0x32B
        
        public const uint IDS_NETWORK_FIXED = 812; // 0x32C
        
        public const uint IDS_EXC_DEVICE_HEX_FILE_MISSING = 813; // 0x32D
        
        public const uint IDS_EXC_DEVICE_HEX_FILE_INCORRECT = 814; // 0x32E
        
        public const uint IDS_EXC_MILL_INVALID_CONFIGURATION = 815; // 0x32F
        
        public const uint IDS_NETWORK = 816; // 0x330
        
        public const uint IDS_EXC_MILL_FORCE = 817; // 0x331
        
        public const uint IDS_EXC_MILL_BRAKE = 818; // 0x332
        
        public const uint IDS_EXC_MILL_SCREW = 819; // 0x333
        
        public const uint IDS_EXC_MILL_UNSCREW = 820; // 0x334
        
        public const uint IDS_EXC_MILL_HOME_TIMEOUT = 821; // 0x335
        
        public const uint IDS_EXC_MILL_MOVE = 822; // 0x336
        
        public const uint IDS_EXC_MILL_STEPPER = 823; // 0x337
        
        public const uint IDS_EXC_MILL_UNKNOWN_ERROR = 824; // 0x338
        
        public const uint IDS_EXC_MILL_BLOCK_DEF_ERROR = 825; // 0x339
        
        public const uint IDS_EXC_MILL_BLOCK_TOO_SMALL = 826; // 0x33A
        
        public const uint IDS_EXC_MILL_STEPPER_OVERHEATING = 827; // 0x33B
        
        public const uint IDS_EXC_MILL_STEPPER_OVERHEATING_WARNING = 828; // 0x33C
        
        public const uint IDS_EXC_MILL_STEPPER_UNDER_VOLTAGE = 829; // 0x33D
        
        public const uint IDS_EXC_MILL_STEPPER_OVER_CURRENT_HS = 830; // 0x33E
        
        public const uint IDS_EXC_MILL_STEPPER_OVER_CURRENT_B = 831; // 0x33F
        
        public const uint IDS_EXC_MILL_STEPPER_OVER_CURRENT_A = 832; // 0x340
        
        public const uint IDS_EXC_MILL_STEPPER_NO_CURRENT_A = 833; // 0x341
        
        public const uint IDS_EXC_MILL_STEPPER_NO_CURRENT_B = 834; // 0x342
        
        public const uint IDS_EXC_MILL_STEPPER_NO_MOVE = 835; // 0x343
        
        public const uint IDS_EXC_MILL_BLOCK_BROKEN_OFF = 836; // 0x344
        
        public const uint IDS_EXC_MILL_GBUR_BLUNT = 837; // 0x345
        
        public const uint IDS_EXC_MILL_MBUR_BLUNT = 838; // 0x346
        
        public const uint IDS_EXC_MILL_GMBURSTOPPED = 839; // 0x347
        
        public const uint IDS_EXC_MILL_DATA_ERROR = 840; // 0x348
        
        public const uint IDS_EXC_MILL_INVALID_POSITION = 841; // 0x349
        
        public const uint IDS_BURPOS_G1 = 842; // 0x34A
        
        public const uint IDS_BURPOS_G2 = 843; // 0x34B
        
        public const uint IDS_BURPOS_M1 = 844; // 0x34C
        
        public const uint IDS_BURPOS_M2 = 845; // 0x34D
        
        public const uint IDS_BURNAME_NOBUR = 846; // 0x34E
        
        public const uint IDS_BURNAME_CALIBPIN = 847; // 0x34F
        
        public const uint IDS_MILL_MSG_CLEANING_PROCESS = 851; // 0x353
        
        public const uint IDS_MILL_MSG_INSERT_BLANK = 852; // 0x354
        
        public const uint IDS_TITLE_ERROR = 853; // 0x355
        
        public const uint IDS_TITLE_DOWNLOAD = 854; // 0x356
        
        public const uint IDS_TITLE_CHANGE_BURS = 855; // 0x357
        
        public const uint IDS_MILL_MSG_CLOSE_DOOR = 856; // 0x358
        
        public const uint IDS_MILL_MSG_SPINDLE_RUN_IN = 857; // 0x359
        
        public const uint IDS_MILL_TITLE_CHANGE_AND_SPECIFY_BUR = 858; // 0x35A
        
        public const uint IDS_MILL_TITLE_SPECIFY_BUR = 859; // 0x35B
        
        public const uint IDS_MILL_MSG_CALIBRATION_REMOVE_SPECIMEN = 860; // 0x35C
        
        public const uint IDS_MILL_TITLE_CALIBRATING_SCANNER = 861; // 0x35D
        
        public const uint IDS_MILL_MSG_CALIBRATING_SCANNER = 862; // 0x35E
        
        public const uint IDS_MILL_MSG_PROCESS_ABORTED = 863; // 0x35F
        
        public const uint IDS_MILL_TITLE_MILLING = 864; // 0x360
        
        public const uint IDS_MILL_MSG_INSERT_BLOCK = 865; // 0x361
        
        public const uint IDS_MILL_MSG_CALIBRATION_INSERT_SPECIMEN_PINS = 866; // 0x362
        
        public const uint IDS_MILL_MSG_CALIBRATION_REMOVE_SPECIMEN_PINS = 867; // 0x363
        
        public const uint IDS_BUR_SET1 = 868; // 0x364
        
        public const uint IDS_BUR_SET2 = 869; // 0x365
        
        public const uint IDS_MILL_MSG_CALIBM_SUCCEEDED = 870; // 0x366
        
        public const uint IDS_EXC_MILL_BUR_NOT_SUPPORTED = 871; // 0x367
        
        public const uint IDS_MILL_MSG_SELECT_BUR_SET_CALIB = 872; // 0x368
        
        public const uint IDS_MILL_MSG_CALIBRATING_MILL = 873; // 0x369
        
        public const uint IDS_MILL_TITLE_CALIBRATING_MILL = 874; // 0x36A
        
        public const uint IDS_SET1 = 875; // 0x36B
        
        public const uint IDS_SET2 = 876; // 0x36C
        
        public const uint IDS_MILL_MSG_BUR_DEFECT = 877; // 0x36D
        
        public const uint IDS_MILL_TITLE_BUR_DEFECT = 878; // 0x36E
        
        public const uint IDS_MILL_MSG_INSTRUMENTS_POSITIONING = 879; // 0x36F
        
        public const uint IDS_MILL_MSG_MILLING_FINISHED_WITH_ADDINFO = 880; // 0x370
        
        public const uint IDS_MILL_MSG_REPEAT_MILLING = 881; // 0x371
        
        public const uint IDS_MILL_MSG_MILLING_FINISHED = 882; // 0x372
        
        public const uint IDS_MILL_MSG_SCANNING_BARCODE = 883; // 0x373
        
        public const uint IDS_MILL_MSG_ENTERBARCODE_ON_PC = 884; // 0x374
        
        public const uint IDS_MILL_MSG_SELECT_BUR_POS = 885; // 0x375
        
        public const uint IDS_MILL_MSG_SPECIFY_BUR = 886; // 0x376
        
        public const uint IDS_MILL_MSG_CHANGE_AND_SPECIFY_BUR = 887; // 0x377
        
        public const uint IDS_MILL_TITLE_INVALID_COMBINATION = 888; // 0x378
        
        public const uint IDS_MILL_BUTTON_NEXT = 889; // 0x379
        
        public const uint IDS_MILL_BUTTON_YES = 890; // 0x37A
        
        public const uint IDS_MILL_BUTTON_NO = 891; // 0x37B
        
        public const uint IDS_MILL_MSG_BOTHBURS_DEFECT = 892; // 0x37C
        
        public const uint IDS_BURSIDE_LEFT = 893; // 0x37D
        
        public const uint IDS_EXC_MILL_FORCE_ERROR = 894; // 0x37E
        
        public const uint IDS_BURSIDE_RIGHT = 895; // 0x37F
        
        public const uint IDS_EXC_NOMILL_SET1_SHORT_SET2_LONG = 896; // 0x380
        
        public const uint IDS_EXC_MILL_SESSION_IN_USE = 897; // 0x381
        
        public const uint IDS_EXC_NOMILL_SET2_EMPTY = 898; // 0x382
        
        public const uint IDS_MILL_MSG_SELECT_BUR_SET_CHANGE = 899; // 0x383
        
        public const uint IDS_EXC_MILL_SESSION_IN_USE_WITH_INFO = 900; // 0x384
        
        public const uint IDS_MILL_WARNING_SET2_EMPTY = 902; // 0x386
        
        public const uint IDS_MILL_MAGAZINE = 903; // 0x387
        
        public const uint IDS_MILL_MSG_REMAINING_TIME = 906; // 0x38A
        
        public const uint IDC_EXE_MILL_CHECK_INSTRUMENT_G = 907; // 0x38B
        
        public const uint IDC_EXE_MILL_CHECK_INSTRUMENT_M = 908; // 0x38C
        
        public const uint IDS_MILL_MSG_SELECT_BUR_SET_MILLING = 910; // 0x38E
        
        public const uint IDS_MILL_WARNING_SET1_SHORT_SET2_LONG = 911; // 0x38F
        
        public const uint IDS_MILL_MSG_DEFECT_BURS = 912; // 0x390
        
        public const uint IDS_EXC_MILL_NO_TANK = 913; // 0x391
        
        public const uint IDS_EXC_MILL_FORCE_FACTOR_LOW = 914; // 0x392
        
        public const uint IDS_EXC_MILL_FORCE_FACTOR_HIGH = 915; // 0x393
        
        public const uint IDS_EXC_NOMILL_DIFFERENT_LENGTHS = 917; // 0x395
        
        public const uint IDS_EXC_MILL_DOWNLOAD_FAILED = 921; // 0x399
        
        public const uint IDS_EXC_MILL_DOWNLOAD_RESTART_FAILED = 922; // 0x39A
        
        public const uint IDS_MILL_ERROR_INVALID_BUR_COMBINATION = 930; // 0x3A2
        
        public const uint IDS_MILL_MSG_BUR_BLUNT = 931; // 0x3A3
        
        public const uint IDS_MILL_MSG_BOTHBURS_BLUNT = 932; // 0x3A4
        
        public const uint IDS_EXC_MILL_ERR_DEVICE_CONFIG = 933; // 0x3A5
        
        public const uint IDS_MILL_MSG_DMU_CHANGE_MAGAZINE = 934; // 0x3A6
        
        public const uint IDS_MILL_MSG_DMU_CHANGE_MAGAZINE_DEFECT_BUR = 935; // 0x3A7
        
        public const uint IDS_MILL_MSG_DMU_CHANGE_MAGAZINE_UNKNOWN_TOOL = 936; // 0x3A8
        
        public const uint IDS_MILL_MSG_DMU_CHANGE_CONFIRM_CHANGES = 937; // 0x3A9
        
        public const uint IDS_MILL_MSG_DMU_CHANGE_FIX_MAGAZINE = 938; // 0x3AA
        
        public const uint IDS_MILL_MSG_DMU_CHANGE_CONTINUE = 939; // 0x3AB
        
        public const uint IDS_MILL_MSG_DMU_INSERT_MAGAZINE = 940; // 0x3AC
        
        public const uint IDS_MILL_MSG_DMU_REINSERT_DUMMY = 941; // 0x3AD
        
        public const uint IDS_MILL_MSG_SERVICE_SPINDLE_MAINTENANCE = 950; // 0x3B6
        
        public const uint IDS_DEVICE_DMU_UNKNOWN = 951; // 0x3B7
        
        public const uint IDS_MILL_MSG_DMU_CHANGE_MAGZINE_WRONG_VERSION = 952; // 0x3B8
        
        public const uint IDS_MILL_MSG_DMU_MAGAZINE_INSERT = 953; // 0x3B9
        
        public const uint IDS_MILL_MSG_DMU_MAGAZINE_REMOVE = 954; // 0x3BA
        
        public const uint IDS_MILL_MSG_DMU_OPEN_CHUCK = 955; // 0x3BB
        
        public const uint IDS_MILL_MSG_USER_NOTIFICATION_ATTENTION = 956; // 0x3BC
        
        public const uint IDS_EXC_COMM_XXLBMACHINE_ERROR = 1000; // 0x3E8
        
        public const uint IDS_EXC_3DCAMERA_CALI_STROKERANGE = 1002; // 0x3EA
        
        public const uint IDS_EXC_BOUNDS_ERROR = 1015; // 0x3F7
        
        public const uint IDS_EXC_MILL_CALIBMDATA_INCORRECT_OR_MISSING = 1016; // 0x3F8
        
        public const uint IDS_EXC_MILL_CALIBSDATA_INCORRECT_OR_MISSING = 1017; // 0x3F9
        
        public const uint IDS_EXC_CAMERA_IS_IN_USE = 1018; // 0x3FA
        
        public const uint IDS_EXC_CAMERA_OUTFILE_ERROR = 1020; // 0x3FC
        
        public const uint IDS_EXC_MILL_ABORTFORPILZ = 1022; // 0x3FE
        
        public const uint IDS_EXC_MILL_DOOR = 1027; // 0x403
        
        public const uint IDS_EXC_COMM_ERROR = 1029; // 0x405
        
        public const uint IDS_EXC_MILL_SCAN_WRONGHOLDER = 1030; // 0x406
        
        public const uint IDS_EXC_MILL_GBURSTOPPED = 1031; // 0x407
        
        public const uint IDS_EXC_MILL_LIGHTBARRIER = 1032; // 0x408
        
        public const uint IDS_EXC_MILL_MBURSTOPPED = 1033; // 0x409
        
        public const uint IDS_EXC_MILL_NOAIRPRESSURE = 1034; // 0x40A
        
        public const uint IDS_EXC_MILL_NOMORERECEIVINGFROMPC = 1035; // 0x40B
        
        public const uint IDS_EXC_MILL_NOTESTSTUBB = 1036; // 0x40C
        
        public const uint IDS_EXC_MILL_NOWATERPRESSURE = 1038; // 0x40E
        
        public const uint IDS_EXC_MILL_BUR_RADIUS_M = 1039; // 0x40F
        
        public const uint IDS_EXC_MILL_SCAN_NEW_CALIB = 1040; // 0x410
        
        public const uint IDS_EXC_MILL_SCAN_NOVALUES = 1041; // 0x411
        
        public const uint IDS_EXC_MILL_SCANNER_DIRTY = 1042; // 0x412
        
        public const uint IDS_EXC_MILL_STOP = 1043; // 0x413
        
        public const uint IDS_EXC_MILL_STUBBERROR = 1044; // 0x414
        
        public const uint IDS_EXC_MILL_TASK_RUNNING = 1045; // 0x415
        
        public const uint IDS_EXC_MILL_TOUCHERROR = 1047; // 0x417
        
        public const uint IDS_EXC_MILL_TOUCHS_GLPOSLOW = 1048; // 0x418
        
        public const uint IDS_EXC_COMMAND_TIMEOUT = 1051; // 0x41B
        
        public const uint IDS_EXC_COMPRESS_FAILED = 1052; // 0x41C
        
        public const uint IDS_EXC_COPY_PROTECTION = 1053; // 0x41D
        
        public const uint IDS_EXC_CORRUPT_FILE = 1055; // 0x41F
        
        public const uint IDS_EXC_LINE_ERROR = 1058; // 0x422
        
        public const uint IDS_EXC_LIST_ERROR = 1059; // 0x423
        
        public const uint IDS_EXC_MEMORY_ERROR = 1060; // 0x424
        
        public const uint IDS_EXC_NO_DATA = 1061; // 0x425
        
        public const uint IDS_EXC_SURFACE_ERROR = 1062; // 0x426
        
        public const uint IDS_EXC_SYSTEM_ERROR = 1063; // 0x427
        
        public const uint IDS_EXC_SYSTEM_ERROR_ID = 1064; // 0x428
        
        public const uint IDS_EXC_SYSTEM_WARNING = 1065; // 0x429
        
        public const uint IDS_EXC_MARCHING_CUBE = 1067; // 0x42B
        
        public const uint IDS_EXC_MILL_SCANNERERROR = 1068; // 0x42C
        
        public const uint IDS_EXC_3DCAMERA_CALI_ILLUMINATION_STOP = 1071; // 0x42F
        
        public const uint IDS_EXC_3DCAMERA_CALI_XYCOEFF1 = 1072; // 0x430
        
        public const uint IDS_EXC_3DCAMERA_CALI_XYCOEFF2 = 1073; // 0x431
        
        public const uint IDS_EXC_MILL_ILLEGALAIRPRESSURE = 1089; // 0x441
        
        public const uint IDS_EXC_MILL_ILLEGALWATERPRESSURE = 1090; // 0x442
        
        public const uint IDS_EXC_MILL_CALIBM_OUT_OF_RANGE = 1091; // 0x443
        
        public const uint IDS_EXC_MILL_TOUCHM_OUTOFTOLERANCE = 1092; // 0x444
        
        public const uint IDS_EXC_MILL_CALIBM_OUTOFTOLERANCE = 1093; // 0x445
        
        public const uint IDS_EXC_MILL_BUR_RADIUS_G = 1094; // 0x446
        
        public const uint IDS_EXC_COMM_CONE_ERROR = 1095; // 0x447
        
        public const uint IDS_EXC_3DCAMERA_CALI_IMAGESIZE_STOP = 1096; // 0x448
        
        public const uint IDS_EXC_MILL_SCAN_TOOHIGH = 1105; // 0x451
        
        public const uint IDS_EXC_INCOMPATIBLE_FILEVERSION = 1106; // 0x452
        
        public const uint IDS_EXC_PREPEDGE_WRONG_SEG = 1107; // 0x453
        
        public const uint IDS_EXC_PREPEDGE = 1112; // 0x458
        
        public const uint IDS_COMM_STATUS_INIT_INCOMPLETE = 1118; // 0x45E
        
        public const uint IDS_EXC_READING_BLOCKDB = 1122; // 0x462
        
        public const uint IDS_EXC_EOS_NOT_CONFIGURED = 1123; // 0x463
        
        public const uint IDS_EXC_MILL_NO_BURS_DETECTED = 1126; // 0x466
        
        public const uint IDS_EXC_COMM_STEPBURR_ERROR = 1131; // 0x46B
        
        public const uint IDS_WARNING_TITLE = 1179; // 0x49B
        
        public const uint IDS_INFO_TITLE = 1180; // 0x49C
        
        public const uint IDS_EXC_COMM_PORT_IN_USE = 1198; // 0x4AE
        
        public const uint IDS_EXC_MILL_NO_RESTART_CHUCK = 1199; // 0x4AF
        
        public const uint IDS_EXC_3DCAMERA_ERROR_READING_CONFIG = 1200; // 0x4B0
        
        public const uint IDS_EXC_3DCAMERA_INIT_FAILED = 1201; // 0x4B1
        
        public const uint IDS_EXC_3DCAMERA_NOT_DETECTED = 1202; // 0x4B2
        
        public const uint IDS_EXC_3DCAMERA_GEN_ERROR = 1203; // 0x4B3
        
        public const uint IDS_EXC_3DCAMERA_LOADING_DRIVER_FAILED = 1204; // 0x4B4
        
        public const uint IDS_EOS_OTHER_CALIB_DATA = 1410; // 0x582
        
        public const uint IDS_WARNING_EOS_NOT_READY = 1412; // 0x584
        
        public const uint IDS_ERR_EOS_DOWNLOAD = 1422; // 0x58E
        
        public const uint IDS_EXC_EOS_XYZ_CALIBRATION = 1424; // 0x590
        
        public const uint IDS_3DCAMERA2_CALIERROR_CONICALHOLE = 1434; // 0x59A
        
        public const uint IDS_MILL_MSG_WATER_CHANGE_LONG = 1531; // 0x5FB
        
        public const uint IDS_DEVICE_STATUS_RESTTYPE_NOT_SUPPORTED = 1550; // 0x60E
        
        public const uint IDS_EOS_MACHINE_DESCRIPTION = 1554; // 0x612
        
        public const uint IDS_MILL_UNIT_DESCRIPTION = 1555; // 0x613
        
        public const uint IDS_DEVICE_STATUS_READY = 1556; // 0x614
        
        public const uint IDS_DEVICE_STATUS_INVALID_SOFTWARE_VERSION = 1560; // 0x618
        
        public const uint IDS_DEVICES_STATUS_DOWNLOADING = 1568; // 0x620
        
        public const uint IDS_Q_REMOVE_DEVICE = 1578; // 0x62A
        
        public const uint IDS_ERR_NO_DEVICE_DETECTED = 1581; // 0x62D
        
        public const uint IDS_CI_CI_TITLE = 1599; // 0x63F
        
        public const uint IDS_CI_BB_TITLE = 1600; // 0x640
        
        public const uint IDS_CI_CALIB_TITLE = 1601; // 0x641
        
        public const uint IDS_CI_BB_INIT = 1602; // 0x642
        
        public const uint IDS_CI_BB_TITLE_BLUNT = 1603; // 0x643
        
        public const uint IDS_CI_CI_ABORT = 1612; // 0x64C
        
        public const uint IDS_CI_CALIB_END = 1615; // 0x64F
        
        public const uint IDS_CI_CALIB_SELECTINSTRUMENTS = 1616; // 0x650
        
        public const uint IDS_CI_CALIB_INSTALL = 1617; // 0x651
        
        public const uint IDS_ERR_DUPLICATE_SERIAL = 1625; // 0x659
        
        public const uint IDS_DEVICE_STATUS_REMOVED = 1672; // 0x688
        
        public const uint IDS_DEVICE_STATUS_INLAB_GEARHEAD_INSTALLED = 1673; // 0x689
        
        public const uint IDS_REMOVED_MILL_UNIT_REINSTALLED = 1675; // 0x68B
        
        public const uint IDS_MILL_MSG_INSUFFICIENT_WATER_PRESSURE_SHORT = 1696; // 0x6A0
        
        public const uint IDS_MILL_MSG_INSUFFICIENT_WATER_PRESSURE_LONG = 1697; // 0x6A1
        
        public const uint IDS_MILL_MSG_WATER_CHANGE_SHORT = 1698; // 0x6A2
        
        public const uint IDS_BLOCKSTATUS_TOO_SMALL = 1703; // 0x6A7
        
        public const uint IDS_BLOCKSTATUS_CHANGE_INSTRUMENTS = 1704; // 0x6A8
        
        public const uint IDS_BLOCKSTATUS_NON_OPTIMAL_AXIS = 1705; // 0x6A9
        
        public const uint IDS_CI_CALIB_SCANNER_TITLE = 1706; // 0x6AA
        
        public const uint IDS_CI_CALIB_SCANNER_INSTALL = 1708; // 0x6AC
        
        public const uint IDS_DEVICE_IP_COMM_TEST_FAILED = 1784; // 0x6F8
        
        public const uint IDS_DEVICE_STATUS_SOFTWARE_MISSING = 1793; // 0x701
        
        public const uint IDS_DEVICE_STATUS_INVALID_IP_CONFIG = 1795; // 0x703
        
        public const uint IDS_IP_CHANGE_SUCCESS = 1797; // 0x705
        
        public const uint IDS_IP_CHANGE_ADDRESS_IN_USE = 1798; // 0x706
        
        public const uint IDS_IP_CHANGE_INVALID_CONFIG = 1799; // 0x707
        
        public const uint IDS_IP_CHANGE_DHCP_FAILED = 1800; // 0x708
        
        public const uint IDS_IP_CHANGE_ERROR = 1801; // 0x709
        
        public const uint IDS_IP_CHANGE_INVALID_PORT = 1802; // 0x70A
        
        public const uint IDS_EXC_SQLITE = 1803; // 0x70B
        
        public const uint IDS_CUT_TOOLTIP = 1837; // 0x72D
        
        public const uint IDS_MILL_MSG_NOMILLINGUNITFORSELECTION = 1839; // 0x72F
        
        public const uint IDS_MILLPREVIEW_MCXL_VIRTUAL = 1905; // 0x771
        
        public const uint IDS_EXC_3DCAMERA_INVALID_EEPROM_SEGMENT_TYP = 1908; // 0x774
        
        public const uint IDS_EXC_3DCAMERA_MISSING_DATA_SEGMENT = 1909; // 0x775
        
        public const uint IDS_EXC_3DCAMERA_INVALID_PROPERTY = 1910; // 0x776
        
        public const uint IDS_EXC_3DCAMERA_INVALID_CRC16 = 1911; // 0x777
        
        public const uint IDS_CAMERA_FACTORY_CALIBRATION_INVALID = 1912; // 0x778
        
        public const uint IDS_CAMERA_EEPROM_READ_ERROR = 1914; // 0x77A
        
        public const uint IDS_MILL_BLOCK_TOO_SMALL = 1916; // 0x77C
        
        public const uint IDS_3DCAMERA2_CCD_ASSEMBLY_ERROR = 1962; // 0x7AA
        
        public const uint IDS_EXC_3DCAMERA_ERROR_COMMUNICATION_LOST = 1967; // 0x7AF
        
        public const uint IDS_MILL_BUTTON_SET_2 = 1968; // 0x7B0
        
        public const uint IDS_EXC_3DCAMERA_ERROR_LOST_IMAGE = 1980; // 0x7BC
        
        public const uint IDS_ERROR_READ_CONFIRMATION_SOFTGUARD_CREDITS = 1984; // 0x7C0
        
        public const uint IDS_ERROR_DEC_CONFIRMATION_SOFTGUARD_CREDITS = 1985; // 0x7C1
        
        public const uint IDS_ERROR_NO_CONFIRMATION_SOFTGUARD_ATTACHED = 1986; // 0x7C2
        
        public const uint IDS_FURNACE_MSG_SEND_JOB_SUCCESS = 1990; // 0x7C6
        
        public const uint IDS_FURNACE_MSG_SEND_JOB_FAILED = 1991; // 0x7C7
        
        public const uint IDS_MILL_PROCESSNAME_CALIBM = 2000; // 0x7D0
        
        public const uint IDS_MILL_PROCESSNAME_CALIBS = 2001; // 0x7D1
        
        public const uint IDS_MILL_PROCESSNAME_DOWNLOAD = 2002; // 0x7D2
        
        public const uint IDS_MILL_PROCESSNAME_CHANGE_INSTRUMENTS = 2003; // 0x7D3
        
        public const uint IDS_MILL_PROCESSNAME_CHANGE_MAGAZINE = 2004; // 0x7D4
        
        public const uint IDS_MILL_PROCESSNAME_GRINDING = 2005; // 0x7D5
        
        public const uint IDS_MILL_PROCESSNAME_MILLING = 2006; // 0x7D6
        
        public const uint IDS_MILL_PROCESSNAME_SERVICE = 2007; // 0x7D7
        
        public const uint IDS_MACHINGPROCESS_COLOR_GROUP_ZRO2 = 2050; // 0x802
        
        public const uint IDS_MACHINGPROCESS_COLOR_GROUP_NEM = 2051; // 0x803
        
        public const uint IDS_MACHINGPROCESS_COLOR_GROUP_NEM_FS = 2052; // 0x804
        
        public const uint IDS_MACHINGPROCESS_COLOR_GROUP_PMMA = 2053; // 0x805
        
        public const uint IDS_MACHINGPROCESS_COLOR_GROUP_WAX = 2054; // 0x806
        
        public const uint IDS_MACHINGPROCESS_COLOR_GROUP_MISC = 2055; // 0x807
        
        public const uint IDS_MACHINGPROCESS_COLOR_GROUP_GRIND = 2056; // 0x808
        
        public const uint IDS_EOS_BLUE_MACHINE_DESCRIPTION = 2083; // 0x823
        
        public const uint IDS_EXEC_MESSAGE_DUMMY = 2087; // 0x827
        
        public const uint IDS_EXEC_DETAIL_DUMMY = 2088; // 0x828
        
        public const uint IDS_MILL_BUTTON_LEFT = 2089; // 0x829
        
        public const uint IDS_MILL_BUTTON_RIGHT = 2090; // 0x82A
        
        public const uint IDS_BURNAME_ABBR_NOBUR = 2091; // 0x82B
        
        public const uint IDS_MILL_BUR_NO_HISTORY = 2102; // 0x836
        
        public const uint IDS_MILL_BUR_NO_CHANGE = 2103; // 0x837
        
        public const uint IDS_MILL_TITLE_REINSERT_USED_BURS = 2104; // 0x838
        
        public const uint IDS_PARAMETER_UNIT_LENGTH = 2105; // 0x839
        
        public const uint IDS_PARAMETER_UNIT_SWITCH = 2106; // 0x83A
        
        public const uint IDS_PARAMETER_UNIT_GRAD = 2107; // 0x83B
        
        public const uint IDS_NEW_DEVICE_DETECTED = 2108; // 0x83C
        
        public const uint IDS_MILL_DEVICE_NOT_AVAILABLE = 2109; // 0x83D
        
        public const uint IDS_PARAMETER_UNIT_MM_LENGTH = 2110; // 0x83E
        
        public const uint IDS_MSG_NO_VALID_MATERIAL = 2111; // 0x83F
        
        public const uint IDS_ERR_OS_FILEACCESS = 2112; // 0x840
        
        public const uint IDS_ERR_UNKNOWN = 2113; // 0x841
        
        public const uint IDS_ERR_FILENAME = 2114; // 0x842
        
        public const uint IDS_MSG_NO_MATERIAL_AVAILABLE = 2115; // 0x843
        
        public const uint IDS_MSG_RESTORATION_DELETE_BY_BUCCAL_REGISTRATION = 2116; // 0x844
        
        public const uint IDS_MSG_RESTORATION_DELETE_BY_RESET_INSERTION = 2117; // 0x845
        
        public const uint IDS_MSG_RESTORATION_DELETE_BY_TOOL_USAGE = 2118; // 0x846
        
        public const uint IDS_ERR_RESTORATION_CALCULATION = 2119; // 0x847
        
        public const uint IDS_MSG_DRILL_TOO_LOW = 2120; // 0x848
        
        public const uint IDS_MSG_MARGIN_DELETE_BY_RESET_TOOTHCENTERS = 2121; // 0x849
        
        public const uint IDS_WARN_NOCLOSE_MILLING = 2123; // 0x84B
        
        public const uint IDS_WARN_NOQUIT_MILLING = 2124; // 0x84C
        
        public const uint IDS_IMPORT_CASE = 2125; // 0x84D
        
        public const uint IDS_SAVE_CASE = 2126; // 0x84E
        
        public const uint IDS_NOVA_CASES = 2127; // 0x84F
        
        public const uint IDS_ALL_CASES = 2128; // 0x850
        
        public const uint IDS_DT_FILES = 2129; // 0x851
        
        public const uint IDS_CDT_FILES = 2130; // 0x852
        
        public const uint IDS_ERR_CONNECT = 2131; // 0x853
        
        public const uint IDS_ERR_SEND_TIMEOUT = 2132; // 0x854
        
        public const uint IDS_DXD_FILES = 2133; // 0x855
        
        public const uint IDS_EXC_CDT_CONVERTER_FILES_NOT_FOUND = 2134; // 0x856
        
        public const uint IDS_EXC_CDT_CREATE_PROCESS_FAILED = 2135; // 0x857
        
        public const uint IDS_EXC_CDT_EXIT_PROCESS_ERROR_RESTORATION_TYPE_NOT_SUPPORTED = 2136; // 0x858
        
        public const uint IDS_EXC_CDT_EXIT_PROCESS_ERROR = 2137; // 0x859
        
        public const uint IDS_EXC_CDT_GET_DATA_MANAGER_FAILED = 2138; // 0x85A
        
        public const uint IDS_EXC_CDT_INIT_DATA_MANAGER_FAILED = 2139; // 0x85B
        
        public const uint IDS_EXC_CDT_GET_TOOTH_NUMBER_FAILED = 2140; // 0x85C
        
        public const uint IDS_EXC_CDT_UNKNOWN_RESTORATION_TYPE = 2141; // 0x85D
        
        public const uint IDS_EXC_CDT_LOCKING_ERROR = 2142; // 0x85E
        
        public const uint IDS_EXC_CDT_BUCCAL_REGISTRATION_TRANSFORMATION_ERROR = 2143; // 0x85F
        
        public const uint IDS_EXC_CDT_REGISTRATION_TYPE_DESIGN_MODE_NOT_SUPPORTED = 2144; // 0x860
        
        public const uint IDS_EXC_CDT_PREPARATION_TRIANGULATION_MISSING = 2145; // 0x861
        
        public const uint IDS_EXC_CDT_NO_OCCLUSION_MODEL_AVAILABLE = 2146; // 0x862
        
        public const uint IDS_EXC_CDT_CREATE_RESTORATION_ELEMENT_FAILED = 2147; // 0x863
        
        public const uint IDS_EXC_CDT_GET_MATERIAL_AND_DEVICE_FAILED = 2148; // 0x864
        
        public const uint IDS_EXC_HOLE_FILLING = 2149; // 0x865
        
        public const uint IDS_REDUCE_TOOL_NOT_APPLICABLE = 2150; // 0x866
        
        public const uint IDS_3DCAMERA2_CALIERROR_CONICALHOLE_CIRCLE = 2151; // 0x867
        
        public const uint IDS_3DCAMERA2_CALIERROR_CONICALHOLE_RANGE = 2152; // 0x868
        
        public const uint IDS_3DCAMERA2_CALIERROR_FRUSTRUM_CIRCLE = 2153; // 0x869
        
        public const uint IDS_3DCAMERA2_CALIERROR_FRUSTRUM_RANGE = 2154; // 0x86A
        
        public const uint IDS_MSG_DELETE_NON_SUPPORTED_RESTORATIONS = 2157; // 0x86D
        
        public const uint IDS_DESC_SHAKE_TOLERANCE_BLUECAM = 2158; // 0x86E
        
        public const uint IDS_MSG_INVALID_PATIENT_CHARACTERS = 2159; // 0x86F
        
        public const uint IDS_MILL_MSG_DO_NOT_LUBRICATE = 2160; // 0x870
        
        public const uint IDS_MSG_ASK_CONTINUE_AND_DESTROY_IMAGES = 2161; // 0x871
        
        public const uint IDS_MSG_CREATE_MODEL_FROM_IMAGES_FAILED = 2162; // 0x872
        
        public const uint IDS_MSG_ASK_REMOVE_EXISTING_CLUSTER_IMAGES = 2163; // 0x873
        
        public const uint IDS_MSG_CLICK_CAMERA_TO_ENABLE = 2164; // 0x874
        
        public const uint IDS_ERR_START_LICENSEMANAGER = 2165; // 0x875
        
        public const uint IDS_ERR_START_HELP = 2166; // 0x876
        
        public const uint IDS_ERR_START_HOMEPAGE = 2167; // 0x877
        
        public const uint IDS_WARN_NOQUIT_MILLINSTRUMENTCHANGING = 2168; // 0x878
        
        public const uint IDS_WARN_NOQUIT_MILLUNIT_SERVICE = 2169; // 0x879
        
        public const uint IDS_CALIB_BLUECAM_FINISHED_SUCCESSFUL = 2170; // 0x87A
        
        public const uint IDS_CALIB_BLUECAM_FINISHED_FAILED = 2171; // 0x87B
        
        public const uint IDS_SELECTED_SHADE_GUIDE_IS_UNKNOWN = 2172; // 0x87C
        
        public const uint IDS_SELECTED_SHADE_COLOR_IS_UNKNOWN = 2173; // 0x87D
        
        public const uint IDS_UPDATE_SOFTWARE_SHADE_TICKET = 2174; // 0x87E
        
        public const uint IDS_UPDATE_SOFTWARE_SHADE = 2175; // 0x87F
        
        public const uint IDS_SHADE_DATABASE_IS_OUT_OF_DATE = 2176; // 0x880
        
        public const uint IDS_MATERIAL_CLASS_UNKNOWN_MATERIAL_UNKNOWN = 2177; // 0x881
        
        public const uint IDS_MATERIAL_CLASS_UNKNOWN_MATERIAL_KNOWN = 2178; // 0x882
        
        public const uint IDS_MATERIAL_CLASS_UNKNOWN = 2179; // 0x883
        
        public const uint IDS_SELECTED_MATERIAL_UNKNOWN = 2180; // 0x884
        
        public const uint IDS_SELECTED_COMPANY_UNKNOWN = 2181; // 0x885
        
        public const uint IDS_MATERIAL_UNKNOWN = 2182; // 0x886
        
        public const uint IDS_UPDATE_BLOCKDATABASE_MATERIAL_TICKET = 2183; // 0x887
        
        public const uint IDS_UPDATE_BLOCKDATABASE_MATERIAL = 2184; // 0x888
        
        public const uint IDS_MATERIAL_DATABASE_IS_OUT_OF_DATE = 2185; // 0x889
        
        public const uint IDS_ORDER_NOT_IN_CART = 2186; // 0x88A
        
        public const uint IDS_ORDER_NOT_ADDED_TO_CART_CLOSING = 2187; // 0x88B
        
        public const uint IDS_ERR_PORTAL_CONNECT = 2188; // 0x88C
        
        public const uint IDS_INFO_ERR_PORTAL_CONNECT = 2189; // 0x88D
        
        public const uint IDS_ERR_PORTAL_TANSFER = 2190; // 0x88E
        
        public const uint IDS_INFO_ERR_PORTAL_TANSFER = 2191; // 0x88F
        
        public const uint IDS_FILE_SAVED = 2192; // 0x890
        
        public const uint IDS_FILE_SAVED_AT = 2193; // 0x891
        
        public const uint IDS_ERR_UNKNOWN_PORTAL_INFO = 2194; // 0x892
        
        public const uint IDS_ERR_FILE_CONVERT = 2195; // 0x893
        
        public const uint IDS_NOERR_FILE_CONVERT = 2196; // 0x894
        
        public const uint IDS_ERR_UNKNOWN_FILE_SAVE = 2197; // 0x895
        
        public const uint IDS_ERR_NO_ACTIV_WORKFLOW = 2198; // 0x896
        
        public const uint IDS_ERR_START_SAVE_THREAD = 2199; // 0x897
        
        public const uint IDS_ERR_SAVE_CASE = 2200; // 0x898
        
        public const uint IDS_ERR_NO_FILE_OPEN = 2201; // 0x899
        
        public const uint IDS_ERR_CONVERTER_MISSING = 2202; // 0x89A
        
        public const uint IDS_ERR_CONVERSION_RST_TO_DXD = 2203; // 0x89B
        
        public const uint IDS_ERR_SOURCE_CONVERTER_MISSING = 2204; // 0x89C
        
        public const uint IDS_ERR_SOURCE_CONVERTER_INIT = 2205; // 0x89D
        
        public const uint IDS_ERR_SOURCE_COM_CONVERTER = 2206; // 0x89E
        
        public const uint IDS_ERR_SOURCE_CONVERTER = 2207; // 0x89F
        
        public const uint IDS_ERR_DEST_CONVERTER_MISSING = 2208; // 0x8A0
        
        public const uint IDS_ERR_DEST_CONVERTER_INIT = 2209; // 0x8A1
        
        public const uint IDS_ERR_DEST_COM_CONVERTER = 2210; // 0x8A2
        
        public const uint IDS_ERR_DEST_CONVERTER = 2211; // 0x8A3
        
        public const uint IDS_ERR_DEST_CONVERTER_FILE = 2212; // 0x8A4
        
        public const uint IDS_ERR_UNKNOWN_CONVERTER = 2213; // 0x8A5
        
        public const uint IDS_ERR_CONVERSION_NOT_ALLOWED = 2214; // 0x8A6
        
        public const uint IDS_ERR_CONVERSION_MISSING = 2215; // 0x8A7
        
        public const uint IDS_SOURCE_CONVERTER = 2216; // 0x8A8
        
        public const uint IDS_DEST_CONVERTER = 2217; // 0x8A9
        
        public const uint IDS_EXTENSION = 2218; // 0x8AA
        
        public const uint IDS_FILE_DESCRIPTION_CONNECT_CASE = 2219; // 0x8AB
        
        public const uint IDS_CEREC_CASE = 2220; // 0x8AC
        
        public const uint IDS_INLAB_CASE = 2221; // 0x8AD
        
        public const uint IDS_CERECCONNECT_CASE = 2222; // 0x8AE
        
        public const uint IDS_QUERY_CANCEL_IMPORT = 2223; // 0x8AF
        
        public const uint IDS_MSG_NO_CAMERA_CONNECTED = 2224; // 0x8B0
        
        public const uint IDS_MSG_CONNECTED_CAMERA_NOT_ALLOWED = 2225; // 0x8B1
        
        public const uint IDS_MSG_CONNECTED_CAMERA_NOT_COMPATIBLE = 2226; // 0x8B2
        
        public const uint IDS_WORKINDICATOR_RESET_RESTORATIONS = 2227; // 0x8B3
        
        public const uint IDS_WORKINDICATOR_APPLY_MODELAXIS = 2228; // 0x8B4
        
        public const uint IDS_WORKINDICATOR_START_INSERTION_AXIS = 2229; // 0x8B5
        
        public const uint IDS_WORKINDICATOR_INIT_AQUISITION = 2230; // 0x8B6
        
        public const uint IDS_WORKINDICATOR_SMILE_DESIGN = 2231; // 0x8B7
        
        public const uint IDS_WORKINDICATOR_STOP_TOOL = 2232; // 0x8B8
        
        public const uint IDS_WORKINDICATOR_START_TOOL = 2233; // 0x8B9
        
        public const uint IDS_WORKINDICATOR_REPLACE_TOOL = 2234; // 0x8BA
        
        public const uint IDS_EXPORT_CASE = 2235; // 0x8BB
        
        public const uint IDS_MSG_CAMERA_NOT_USABLE = 2236; // 0x8BC
        
        public const uint IDS_MSG_NO_CAMERA_AVAILABLE = 2237; // 0x8BD
        
        public const uint IDS_MIN_WALLTHICKNESS_BY_MATERIAL = 2238; // 0x8BE
        
        public const uint IDS_PAYG_LICENSE_MISSING = 2239; // 0x8BF
        
        public const uint IDS_PAYG_CHECK_MODELS = 2240; // 0x8C0
        
        public const uint IDS_PAYG_CONFIRM_MODEL = 2241; // 0x8C1
        
        public const uint IDS_PAYG_CONFIRM_MODEL_CRITICAL = 2242; // 0x8C2
        
        public const uint IDS_PAYG_NO_UNITS_LEFT = 2243; // 0x8C3
        
        public const uint IDS_PAYG_PLUG_UNAVAILABLE = 2244; // 0x8C4
        
        public const uint IDS_IMPORT_ERROR = 2245; // 0x8C5
        
        public const uint IDS_IMPORT_ERROR_ACDI = 2246; // 0x8C6
        
        public const uint IDS_IMPORT_ERROR_PAYG = 2247; // 0x8C7
        
        public const uint IDS_IMPORT_ERROR_PORTAL = 2248; // 0x8C8
        
        public const uint IDS_IMPORT_ERROR_INLAB = 2249; // 0x8C9
        
        public const uint IDS_IMPORT_ERROR_CEREC = 2250; // 0x8CA
        
        public const uint IDS_IMPORT_ERROR_CONNECT = 2251; // 0x8CB
        
        public const uint IDS_ERR_CONVERSION_DXD_TO_RST = 2252; // 0x8CC
        
        public const uint IDS_ERR_CONVERSION_CDT_TO_DXD = 2253; // 0x8CD
        
        public const uint IDS_ERR_CONVERSION_DXD_TO_CDT = 2254; // 0x8CE
        
        public const uint IDS_EXPORT_NEEDS_PAYG = 2255; // 0x8CF
        
        public const uint IDS_3DCAMERA2_CALIERROR_NO_VALID_OBJECT_B = 2256; // 0x8D0
        
        public const uint IDS_MSG_CLICK_CAMERA_TO_PAY = 2257; // 0x8D1
        
        public const uint IDS_INVALID_DATE = 2258; // 0x8D2
        
        public const uint IDS_HELP_CONSTRUCTION_MODE = 2259; // 0x8D3
        
        public const uint IDS_MSG_CAMERA_NOT_CALIBRATED = 2260; // 0x8D4
        
        public const uint IDS_MSG_ACQUISITION_NOT_INITIALIZED = 2261; // 0x8D5
        
        public const uint IDS_MSG_ACQUISITION_LOCKED = 2262; // 0x8D6
        
        public const uint IDS_ERR_CONVERSION_CDT_NO_VALID_STATE = 2263; // 0x8D7
        
        public const uint IDS_STR_INIT_PORTAL = 2264; // 0x8D8
        
        public const uint IDS_STR_START_PORTAL = 2265; // 0x8D9
        
        public const uint IDS_STR_CREATE_ORDER = 2266; // 0x8DA
        
        public const uint IDS_STR_DISPLAY_PORTAL = 2267; // 0x8DB
        
        public const uint IDS_STR_SHUTTING_DOWN_PORTAL = 2268; // 0x8DC
        
        public const uint IDS_STR_RESTART_PORTAL = 2269; // 0x8DD
        
        public const uint IDS_STR_EXPORT_CASE_PORTAL = 2270; // 0x8DE
        
        public const uint IDS_ERR_CONVERSION_LICENSE_MISSING = 2271; // 0x8DF
        
        public const uint IDS_ERR_CONVERSION_SIGNATURE_CREATE_FAIL = 2272; // 0x8E0
        
        public const uint IDS_ERR_SCANBODY_CALC = 2273; // 0x8E1
        
        public const uint IDS_ERR_RESET_REFERENZ_TOOTH = 2274; // 0x8E2
        
        public const uint IDS_ERR_RECALC_COPYLINE = 2275; // 0x8E3
        
        public const uint IDS_ERR_PROPOSAL_COPYLINE = 2276; // 0x8E4
        
        public const uint IDS_ERR_SET_OF_MODELAXIS = 2277; // 0x8E5
        
        public const uint IDS_DATABASE_EXPORT = 2279; // 0x8E7
        
        public const uint IDS_DATABASE_IMPORT = 2280; // 0x8E8
        
        public const uint IDS_MSG_CASE_ALREADY_EXIST = 2281; // 0x8E9
        
        public const uint IDS_MSG_FILE_ALREADY_EXIST = 2282; // 0x8EA
        
        public const uint IDS_TIME_FOR_SERVICE = 2283; // 0x8EB
        
        public const uint IDS_PATIENT_HAS_SIDEXIS_IMAGES = 2284; // 0x8EC
        
        public const uint IDS_DATABASE_EXPORT_COMPLETED = 2285; // 0x8ED
        
        public const uint IDS_DATABASE_IMPORT_COMPLETED = 2286; // 0x8EE
        
        public const uint IDS_DATABASE_EXPORT_WITH_ERRORS = 2287; // 0x8EF
        
        public const uint IDS_DATABASE_IMPORT_WITH_ERRORS = 2288; // 0x8F0
        
        public const uint IDS_PATIENT_EXTERNAL_NODEL = 2289; // 0x8F1
        
        public const uint IDS_PATIENT_EXTERNAL_NOMODIFY = 2290; // 0x8F2
        
        public const uint IDS_DATABASE_EXPORTING_PATIENT = 2291; // 0x8F3
        
        public const uint IDS_DATABASE_IMPORTING_PATIENT = 2292; // 0x8F4
        
        public const uint IDS_MILL_DEVICE_INVALID_FOR_MATERIAL = 2293; // 0x8F5
        
        public const uint IDS_INSTRUMENTS_INVALID_FOR_MATERIAL = 2294; // 0x8F6
        
        public const uint IDS_EXC_MILL_DEVICETYPE_NOBLOCK = 2295; // 0x8F7
        
        public const uint IDS_EXC_MILL_PREVIEW = 2296; // 0x8F8
        
        public const uint IDS_MSG_NO_CAMERA_LICENSE = 2297; // 0x8F9
        
        public const uint IDS_MSG_NO_INEOSBLUE_LICENSE = 2298; // 0x8FA
        
        public const uint IDS_WORKINDICATOR_START_RESTORATION_AXIS = 2299; // 0x8FB
        
        public const uint IDS_3SI_FILES = 2300; // 0x8FC
        
        public const uint IDS_SDT_FILES = 2301; // 0x8FD
        
        public const uint IDS_3SHAPE = 2302; // 0x8FE
        
        public const uint IDS_ERR_CONVERSION_STLX_TO_DXD = 2303; // 0x8FF
        
        public const uint IDS_ERR_CONVERSION_DXD_TO_STLX_NotSupportedFormat = 2304; // 0x900
        
        public const uint IDS_ERR_CONVERSION_STLX_TO_DXD_NotSupportedFormat = 2305; // 0x901
        
        public const uint IDS_MSG_ACQUISITION_WRONG_LEVEL = 2306; // 0x902
        
        public const uint IDS_MSG_ASK_DEACTIVATE_LEVEL_EOSROT = 2307; // 0x903
        
        public const uint IDS_MSG_ASK_DEACTIVATE_LEVEL_EOSFREE = 2308; // 0x904
        
        public const uint IDS_MSG_ASK_REMOVE_EXISTING_IMAGES = 2309; // 0x905
        
        public const uint IDS_MSG_ASK_REMOVE_ALL_IMAGES = 2310; // 0x906
        
        public const uint IDS_MSG_ASK_UNDO_REDUCE_RESTORATION = 2311; // 0x907
        
        public const uint IDS_ACQMSG_REGERR_UNKNOWN = 2312; // 0x908
        
        public const uint IDS_ACQMSG_REGERR_NOMATCH = 2313; // 0x909
        
        public const uint IDS_ACQMSG_REGERR_OVERLAP_TOO_SMALL = 2314; // 0x90A
        
        public const uint IDS_EXC_EOS_IMPROPER_ROTATION = 2315; // 0x90B
        
        public const uint IDS_ACQMSG_REGERR_BADMATCH = 2316; // 0x90C
        
        public const uint IDS_ACQMSG_REGERR_GEOM_UNDERDETERMINED = 2317; // 0x90D
        
        public const uint IDS_ACQMSG_REGERR_FOCUS_TOO_HIGH = 2318; // 0x90E
        
        public const uint IDS_ACQMSG_REGERR_FOCUS_TOO_LOW = 2319; // 0x90F
        
        public const uint IDS_ACQMSG_REGERR_FOCUS_MUCH_TOO_HIGH = 2320; // 0x910
        
        public const uint IDS_ACQMSG_REGERR_FOCUS_MUCH_TOO_LOW = 2321; // 0x911
        
        public const uint IDS_ACQMSG_REGERR_LOW_QUALITY = 2322; // 0x912
        
        public const uint IDS_ACQMSG_REGERR_NOT_ENOUGH_DATA = 2323; // 0x913
        
        public const uint IDS_3DCAMERA_SETK = 2324; // 0x914
        
        public const uint IDS_EOSCALIB_CLEANCYLINDER = 2325; // 0x915
        
        public const uint IDS_EOS_XYZ_CALIB_POS1 = 2326; // 0x916
        
        public const uint IDS_EOS_XYZ_CALIB_POS2 = 2327; // 0x917
        
        public const uint IDS_EOS_XYZ_CALIB_POS3 = 2328; // 0x918
        
        public const uint IDS_EOS_XYZ_CALIB_POS4 = 2329; // 0x919
        
        public const uint IDS_EOS_XYZ_CALIB_POS5 = 2330; // 0x91A
        
        public const uint IDS_EOS_XYZ_CALIB_POS6 = 2331; // 0x91B
        
        public const uint IDS_WARN_NOQUIT_DOWNLOADING = 2332; // 0x91C
        
        public const uint IDS_MSG_TINVALID_TRIMLINE = 2333; // 0x91D
        
        public const uint IDS_MSG_RESTORATION_IMPLANT_AXIS_LIMIT = 2334; // 0x91E
        
        public const uint IDS_SELECT_TOOTHLIB = 2335; // 0x91F
        
        public const uint IDS_SEGMENT_CAVEING = 2336; // 0x920
        
        public const uint IDS_ERR_EXPORT_FOR_INLABSTACK = 2337; // 0x921
        
        public const uint IDS_ERR_CONVERSION_DXD_TO_STLX = 2338; // 0x922
        
        public const uint IDS_ERR_INTERNAL_DXD_FILE_ERROR = 2339; // 0x923
        
        public const uint IDS_ERR_XML_VALIDATION_FAILED = 2340; // 0x924
        
        public const uint IDS_MSG_CASE_TO_DELETE_IS_ALREADY_NESTED = 2341; // 0x925
        
        public const uint IDS_MSG_CASE_MATERIAL_DIFFERS_TO_SELECTED = 2342; // 0x926
        
        public const uint IDS_EOS_BLUE_XYZ_CALIB_FEWVALIDPIXELS = 2343; // 0x927
        
        public const uint IDS_EOS_BLUE_XYZ_CALIB_WRONG_OBJECT = 2344; // 0x928
        
        public const uint IDS_EOS_BLUE_XYZ_CALIB_CALIBRATION_FAILED = 2345; // 0x929
        
        public const uint IDS_EOS_BLUE_XYZ_CALIB_NOSTOPPOS = 2346; // 0x92A
        
        public const uint IDS_EOS_BLUE_XYZ_CALIB_CYLINDERNOTMOVEDINGRID = 2347; // 0x92B
        
        public const uint IDS_EOS_BLUE_XYZ_CALIB_CYLINDERWRONGPOSITION = 2348; // 0x92C
        
        public const uint IDS_EOS_BLUE_XYZ_CALIB_CAMERATOOLOW = 2349; // 0x92D
        
        public const uint IDS_EOS_BLUE_XYZ_CALIB_CAMERATOOHIGH = 2350; // 0x92E
        
        public const uint IDS_MSG_CASE_WITH_INCONSISTENTE_RESTORATIONS = 2351; // 0x92F
        
        public const uint IDS_MSG_BASELINE_BELOW_TIBASE = 2352; // 0x930
        
        public const uint IDS_MSG_SCANBODY_IMAGE_DETECTION_ERROR = 2353; // 0x931
        
        public const uint IDS_MSG_SCANBODY_SURFACE_TOO_BAD = 2354; // 0x932
        
        public const uint IDS_MILLPREVIEW_GENERIC_MILLUNIT = 2355; // 0x933
        
        public const uint IDS_MSG_FEW_QUALITYLABEL_CREDITS_FOR_MILL = 2356; // 0x934
        
        public const uint IDS_MSG_FEW_QUALITYLABEL_CREDITS_FOR_MILL_SMALL = 2357; // 0x935
        
        public const uint IDS_IMPORT_STACK_ELEMENT = 2358; // 0x936
        
        public const uint IDS_EXPORT_STACK = 2359; // 0x937
        
        public const uint IDS_EXPORT_STACK_ELEMENT = 2360; // 0x938
        
        public const uint IDS_IMPORT_STACK = 2361; // 0x939
        
        public const uint IDS_REVERT_SEGMENT_STEP = 2362; // 0x93A
        
        public const uint IDS_RESET_DITCHING = 2363; // 0x93B
        
        public const uint IDS_DITCHING_CURRENT_SEGMENT = 2364; // 0x93C
        
        public const uint IDS_ERR_XML_VALIDATION = 2365; // 0x93D
        
        public const uint IDS_ERR_INTERNAL_DXD_FILE = 2366; // 0x93E
        
        public const uint IDS_WORKINDICATOR_TOP_LAYER_UPDATE = 2367; // 0x93F
        
        public const uint IDS_MSG_NO_QUALITYLABEL_FOUND_FOR_MILL = 2368; // 0x940
        
        public const uint IDS_MSG_NO_QUALITYLABEL_FOUND_FOR_MILL_SMALL = 2369; // 0x941
        
        public const uint IDS_ERR_EXPORT_FOR_INFINIDENT = 2370; // 0x942
        
        public const uint IDS_ERR_EXPORT_FOR_FILE = 2371; // 0x943
        
        public const uint IDS_ERR_SELECTED_FILE_COULD_NOT_STACKED = 2372; // 0x944
        
        public const uint IDS_ERR_FILE_COULD_NOT_STACKED_AUTO = 2373; // 0x945
        
        public const uint IDS_MSG_SPLITTING_BRIDGE_NOT_POSSIBLE = 2374; // 0x946
        
        public const uint IDS_MSG_PONTIC_BOTTOM_FAILED = 2375; // 0x947
        
        public const uint IDS_STACK_EXISTS = 2376; // 0x948
        
        public const uint IDS_CAM_FILES = 2377; // 0x949
        
        public const uint IDS_MESSAGE_CAM_FILE_NOT_MATCH = 2378; // 0x94A
        
        public const uint IDS_DELETE_MILLED_RESTORATIONS = 2379; // 0x94B
        
        public const uint IDS_HIDE_MILLED_RESTORATIONS = 2380; // 0x94C
        
        public const uint IDS_COPY_IMAGES = 2381; // 0x94D
        
        public const uint IDS_MOVE_IMAGES = 2382; // 0x94E
        
        public const uint IDS_TOP_LAYER_PARAMETER = 2383; // 0x94F
        
        public const uint IDS_BOTTOM_LAYER_PARAMETER = 2384; // 0x950
        
        public const uint IDS_STACKJOB_EXPORT_DATE = 2385; // 0x951
        
        public const uint IDS_MODEL_SEGMENT_NO = 2386; // 0x952
        
        public const uint IDS_MULTI_LAYER_PARAMETER = 2387; // 0x953
        
        public const uint IDS_REMOVE_ELEMENTS_FROM_STACK = 2388; // 0x954
        
        public const uint IDS_QUERY_NOT_SAVE_STACK = 2389; // 0x955
        
        public const uint IDS_STACKMILLPREVIEW = 2390; // 0x956
        
        public const uint IDS_CALIB_CCT_MOUNT_CALIB_TARGET = 2391; // 0x957
        
        public const uint IDS_CALIB_CCT_MOUNT_EXIT_WINDWOW_TARGET = 2392; // 0x958
        
        public const uint IDS_CALIB_CCT_NEXT_CALIB_ORIENTATION = 2393; // 0x959
        
        public const uint IDS_CALIB_CCT_ERROR_TURN_FURTHER = 2394; // 0x95A
        
        public const uint IDS_CALIB_CCT_ERROR_TURN_BACK = 2395; // 0x95B
        
        public const uint IDS_CALIB_CCT_ERROR_MOUNT_CALIB_TARGET = 2396; // 0x95C
        
        public const uint IDS_CALIB_CCT_ERROR_WRONG_ORIENTATION = 2397; // 0x95D
        
        public const uint IDS_CALIB_CCT_UPDATE_PROGRESS = 2398; // 0x95E
        
        public const uint IDS_CALIB_CCT_ERROR_TURN_FURTHER_2X = 2399; // 0x95F
        
        public const uint IDS_CALIB_CCT_MOUNT_CALIB_TARGET_SERIAL_NUMBER = 2400; // 0x960
        
        public const uint IDS_CALIB_CCT_UPDATE_PROGRESS_CALIB = 2402; // 0x962
        
        public const uint IDS_CMGDXD_FILES = 2403; // 0x963
        
        public const uint IDS_MSG_IMAGE_AREA_NO_LONGER_ALLOWED = 2404; // 0x964
        
        public const uint IDS_CAPTURING_INEOSBLUE_ROTATION = 2405; // 0x965
        
        public const uint IDS_ERR_CAPTURING_INEOSBLUE_ROTATION = 2406; // 0x966
        
        public const uint IDS_ERR_CAPTURING_INEOSBLUE_ROTATION_SCANS = 2407; // 0x967
        
        public const uint IDS_MSG_RESTORATION_REMOVE_ACQUISITION_DATA = 2408; // 0x968
        
        public const uint IDS_CALIB_INEOSBLUE_FINISHED_SUCCESSFUL = 2409; // 0x969
        
        public const uint IDS_CALIB_INEOSBLUE_FINISHED_FAILED = 2410; // 0x96A
        
        public const uint IDS_MSG_LICENCE_EXPIRES = 2411; // 0x96B
        
        public const uint IDS_MSG_OPENCERECCONNECT_LEFT_DAYS = 2412; // 0x96C
        
        public const uint IDS_MSG_OPENMODEL_LEFT_DAYS = 2413; // 0x96D
        
        public const uint IDS_MSG_OPENINLAB_LEFT_DAYS = 2414; // 0x96E
        
        public const uint IDS_SAVING_INDICATOR_TEXT = 2415; // 0x96F
        
        public const uint IDS_EXPORTING_INDICATOR_TEXT = 2416; // 0x970
        
        public const uint IDS_MSG_RESTORATION_REMOVE_ACQUISITION_DATA_ALL = 2417; // 0x971
        
        public const uint IDS_MSG_RESTORATION_REMOVE_ACQUISITION_DATA_PARTIAL = 2418; // 0x972
        
        public const uint IDS_MSG_IMAGEAREA_LOWER_JAW = 2419; // 0x973
        
        public const uint IDS_MSG_IMAGEAREA_UPPER_JAW = 2420; // 0x974
        
        public const uint IDS_MSG_SAVE_CCT_INCONSISTENT_CANCEL = 2421; // 0x975
        
        public const uint IDS_MSG_SAVE_CCT_INCONSISTENT_PARTIAL_CANCEL = 2422; // 0x976
        
        public const uint IDS_MSG_SAVE_CCT_INCONSISTENT = 2423; // 0x977
        
        public const uint IDS_MSG_SAVE_CCT_INCONSISTENT_PARTIAL = 2424; // 0x978
        
        public const uint IDS_MSG_SAVE_CCT_CONSISTENT_CANCEL = 2425; // 0x979
        
        public const uint IDS_MSG_SAVE_CCT_CONSISTENT_PARTIAL_CANCEL = 2426; // 0x97A
        
        public const uint IDS_MSG_SAVE_CCT_CONSISTENT = 2427; // 0x97B
        
        public const uint IDS_MSG_SAVE_CCT_CONSISTENT_PARTIAL = 2428; // 0x97C
        
        public const uint IDS_QUERY_CHANGE_MAGAZINE_PATH = 2429; // 0x97D
        
        public const uint IDS_INFOTEXT_MAGAZINE_EDITING = 2430; // 0x97E
        
        public const uint IDS_MSG_IMAGEAREA_BIOGENREF_LOWER = 2435; // 0x983
        
        public const uint IDS_MSG_IMAGEAREA_BIOGENREF_UPPER = 2436; // 0x984
        
        public const uint IDS_MSG_IMAGEAREA_GINGIVAMASK_LOWER = 2437; // 0x985
        
        public const uint IDS_MSG_IMAGEAREA_GINGIVAMASK_UPPER = 2438; // 0x986
        
        public const uint IDS_MSG_IMAGEAREA_PREOP_LOWER = 2439; // 0x987
        
        public const uint IDS_MSG_IMAGEAREA_PREOP_UPPER = 2440; // 0x988
        
        public const uint IDS_MSG_IMAGEAREA_BITE_LOWER = 2441; // 0x989
        
        public const uint IDS_MSG_IMAGEAREA_BITE_UPPER = 2442; // 0x98A
        
        public const uint IDS_MSG_IMAGEAREA_BUCCALREG = 2443; // 0x98B
        
        public const uint IDS_MSG_CREATE_MODEL_FROM_IMAGEAREA_FAILED = 2444; // 0x98C
        
        public const uint IDS_BLOCKCOLOR_A1 = 2445; // 0x98D
        
        public const uint IDS_BLOCKCOLOR_A2 = 2446; // 0x98E
        
        public const uint IDS_BLOCKCOLOR_A3 = 2447; // 0x98F
        
        public const uint IDS_BLOCKCOLOR_A3_5 = 2448; // 0x990
        
        public const uint IDS_BLOCKCOLOR_A4 = 2449; // 0x991
        
        public const uint IDS_BLOCKCOLOR_B2 = 2450; // 0x992
        
        public const uint IDS_BLOCKCOLOR_B3 = 2451; // 0x993
        
        public const uint IDS_BLOCKCOLOR_BL2 = 2452; // 0x994
        
        public const uint IDS_BLOCKCOLOR_C2 = 2453; // 0x995
        
        public const uint IDS_BLOCKCOLOR_C3 = 2454; // 0x996
        
        public const uint IDS_BLOCKCOLOR_D3 = 2455; // 0x997
        
        public const uint IDS_MSG_ASK_REMOVE_JAW_IMAGES = 2456; // 0x998
        
        public const uint IDS_MSG_ASK_DEACTIVATE_LEVEL_EOS2FREE = 2457; // 0x999
        
        public const uint IDS_MSG_NO_CCTCAM_LICENSE = 2458; // 0x99A
        
        public const uint IDS_MSG_CONNECTED_CCTCAM_NOT_ALLOWED = 2459; // 0x99B
        
        public const uint IDS_MSG_NO_INEOS2_LICENSE = 2460; // 0x99C
        
        public const uint IDS_MSG_RESTORE_IMAGESAFE = 2461; // 0x99D
        
        public const uint IDS_CAPTURING_INEOS2_JAW = 2462; // 0x99E
        
        public const uint IDS_CAPTURING_INEOS2_ROTATION = 2463; // 0x99F
        
        public const uint IDS_CAPTURING_INEOS2_GYRATION = 2464; // 0x9A0
        
        public const uint IDS_NO_INTERSECTION_BETWEEN_NEIGHBOURS = 2465; // 0x9A1
        
        public const uint IDS_INTERSECTION_AREA_TOO_SMALL = 2466; // 0x9A2
        
        public const uint IDS_CONNECTOR_AREA_TOO_SMALL = 2467; // 0x9A3
        
        public const uint IDS_CALIB_CCT_DATA_CHANGED = 2468; // 0x9A4
        
        public const uint IDS_CALIB_CCT_DATA_ALREADY_UP_TO_DATE = 2469; // 0x9A5
        
        public const uint IDS_CALIB_CCT_SET_NO_LONGER_REQUIRED_FORMAT = 2470; // 0x9A6
        
        public const uint IDS_MSG_ASK_REMOVE_EXISTING_IMAGE_COMPONENTS = 2471; // 0x9A7
        
        public const uint IDS_EXPORTING_IN_FEW_MINUTES = 2472; // 0x9A8
        
        public const uint IDS_MSG_CONNECTED_APOLLODI_NOT_ALLOWED = 2485; // 0x9B5
        
        public const uint IDS_MSG_ASK_SWITCH_TO_FULL_REDUCTION = 2473; // 0x9A9
        
        public const uint IDS_BURNAME_GEN_CYLINDER = 2474; // 0x9AA
        
        public const uint IDS_BURNAME_GEN = 2475; // 0x9AB
        
        public const uint IDS_BURNAME_ABBR_GEN_CYLINDER = 2476; // 0x9AC
        
        public const uint IDS_BURNAME_ABBR_GEN = 2477; // 0x9AD
        
        public const uint IDS_MSG_CAMERA_NO_FIRMWARE_CONFIG = 2478; // 0x9AE
        
        public const uint IDS_MSG_EOS2_FIRMWARE_AVAILABLE_CONFIG = 2479; // 0x9AF
        
        public const uint IDS_MSG_ASK_REMOVE_TRIPLETRAY_IMAGES = 2480; // 0x9B0
        
        public const uint IDS_MSG_ASK_REMOVE_ALL_AREAS = 2481; // 0x9B1
        
        public const uint IDS_MSG_ASK_TRIPLETRAY_REMOVE_EXISTING_IMAGES = 2482; // 0x9B2
        
        public const uint IDS_CAPTURING_INEOS2_TRIPLETRAY_FINALIZE = 2483; // 0x9B3
        
        public const uint IDS_CAPTURING_INEOS2_TRIPLETRAY_WRONGAREA = 2484; // 0x9B4
        
        public const uint IDS_REPEAT_WITH_NEW_PLACEMENT_IN_MODEL_TRAY = 2485; // 0x9B5
        
        public const uint IDS_MSG_IMPLANT_AXES_DIVERGENT = 2486; // 0x9B6
        
        public const uint IDS_WARN_MODELAXIS_POS = 2487; // 0x9B7
        
        public const uint IDS_WARN_MARGIN_POS_ABSOLUTE = 2488; // 0x9B8
        
        public const uint IDS_WARN_MARGIN_POS_RELATIVE = 2489; // 0x9B9
        
        public const uint IDS_CERECPREMIUM_CASE = 2490; // 0x9BA
        
        public const uint IDS_IMPORT_ERROR_CERECPREMIUM = 2491; // 0x9BB
        
        public const uint IDS_MSG_IMAGEAREA_SCANBODY_LOWER = 2495; // 0x9BF
        
        public const uint IDS_MSG_IMAGEAREA_SCANBODY_UPPER = 2496; // 0x9C0
        
        public const uint IDS_WARN_NO_NEW_DEVICE_DETECTED = 2497; // 0x9C1
        
        public const uint IDS_MSG_LOWER_JAW = 2498; // 0x9C2
        
        public const uint IDS_MSG_UPPER_JAW = 2499; // 0x9C3
        
        public const uint IDS_TOOL_AID_BUCCALREG = 2500; // 0x9C4
        
        public const uint IDS_TOOL_AID_MARGIN = 2501; // 0x9C5
        
        public const uint IDS_TOOL_AID_TRIM = 2502; // 0x9C6
        
        public const uint IDS_TOOL_AID_MILLMOVE_POSITION = 2503; // 0x9C7
        
        public const uint IDS_TOOL_AID_MILLMOVE_ROTATE = 2504; // 0x9C8
        
        public const uint IDS_TOOL_AID_MILLMOVE_SPRUEROTATION = 2505; // 0x9C9
        
        public const uint IDS_TOOL_AID_COI_FORMPLUS = 2506; // 0x9CA
        
        public const uint IDS_TOOL_AID_COI_FORMMINUS = 2507; // 0x9CB
        
        public const uint IDS_TOOL_AID_COI_SMOOTH = 2508; // 0x9CC
        
        public const uint IDS_TOOL_AID_COI_CUT = 2509; // 0x9CD
        
        public const uint IDS_TOOL_AID_COI_REPLACE = 2510; // 0x9CE
        
        public const uint IDS_TOOL_AID_DT_FORMPLUS = 2511; // 0x9CF
        
        public const uint IDS_TOOL_AID_DT_FORMMINUS = 2512; // 0x9D0
        
        public const uint IDS_TOOL_AID_DT_SMOOTH = 2513; // 0x9D1
        
        public const uint IDS_TOOL_AID_DT_MOVE_POSITION = 2514; // 0x9D2
        
        public const uint IDS_TOOL_AID_DT_MOVE_ROTATE = 2515; // 0x9D3
        
        public const uint IDS_TOOL_AID_DT_BIOGENERIC = 2517; // 0x9D5
        
        public const uint IDS_TOOL_AID_DT_FORM3D = 2518; // 0x9D6
        
        public const uint IDS_TOOL_AID_MILLMOVE_NOTOOL = 2519; // 0x9D7
        
        public const uint IDS_TOOL_AID_DT_AUTOFORM3D = 2520; // 0x9D8
        
        public const uint IDS_INFO_TOOL_AID_COI_RESET = 2521; // 0x9D9
        
        public const uint IDS_HELP_TOOL_AID_COI_RESET = 2522; // 0x9DA
        
        public const uint IDS_TOOL_AID_DT_RECALC = 2523; // 0x9DB
        
        public const uint IDS_TOOL_AID_COPYLINE = 2524; // 0x9DC
        
        public const uint IDS_TOOL_AID_PICKPOINT = 2525; // 0x9DD
        
        public const uint IDS_MSG_LICENSE_IS_MISSING = 2526; // 0x9DE
        
        public const uint IDS_TOOL_AID_DT_REDUCE = 2527; // 0x9DF
        
        public const uint IDS_TOOL_AID_DT_EDIT_LINES = 2528; // 0x9E0
        
        public const uint IDS_TOOL_AID_DT_CONNECTOR_SCALE = 2529; // 0x9E1
        
        public const uint IDS_TOOL_AID_DT_PICK_SCANBODY = 2530; // 0x9E2
        
        public const uint IDS_TOOL_AID_DT_SCALE = 2531; // 0x9E3
        
        public const uint IDS_TOOL_AID_DT_CONTACTS = 2532; // 0x9E4
        
        public const uint IDS_TOOL_AID_DT_CONNECTOR_MOVE = 2533; // 0x9E5
        
        public const uint IDS_TOOL_AID_DT_CONNECTOR_FREEFORM = 2534; // 0x9E6
        
        public const uint IDS_TOOL_AID_DT_GINGIVAL_PRESSURE_BAR = 2535; // 0x9E7
        
        public const uint IDS_QUESTION_CONTRALATERALCOPY_BIOREFERENCE = 2536; // 0x9E8
        
        public const uint IDS_TOOL_AID_MODELGEN_ORIENTATION = 2537; // 0x9E9
        
        public const uint IDS_TOOL_AID_MODELGEN_SEGMENTATION = 2538; // 0x9EA
        
        public const uint IDS_TOOL_AID_MODELGEN_DITCHING = 2539; // 0x9EB
        
        public const uint IDS_TOOL_AID_MODELGEN_PINNING = 2540; // 0x9EC
        
        public const uint IDS_MSG_MODELGEN_SEGMENTS_DELETE_BY_RESET_MODELORIENTATION = 2541; // 0x9ED
        
        public const uint IDS_WORKINDICATOR_MODELGEN_INITIALIZE_SEGMENTS = 2542; // 0x9EE
        
        public const uint IDS_MSG_MODELGEN_PINNING_NOT_VALID = 2543; // 0x9EF
        
        public const uint IDS_STLI_FILES = 2544; // 0x9F0
        
        public const uint IDS_STLE_FILES = 2545; // 0x9F1
        
        public const uint IDS_STL_FILES = 2546; // 0x9F2
        
        public const uint IDS_TOOL_AID_DT_DIMENSION = 2547; // 0x9F3
        
        public const uint IDS_MSG_MODELGEN_ORIENTATION_RE_CAVITY_HIT = 2548; // 0x9F4
        
        public const uint IDS_MSG_MODELGEN_PINNING_MODIFICATIONS = 2549; // 0x9F5
        
        public const uint IDS_MSG_MODELGEN_CHECK_PINNING_AFTER_DITCHING = 2550; // 0x9F6
        
        public const uint IDS_TOOL_AID_DT_BAR_SCALE = 2551; // 0x9F7
        
        public const uint IDS_TOOL_AID_UNLOCK_TOOLS = 2552; // 0x9F8
        
        public const uint IDS_TOOL_AID_CONNECTOR_POSITION = 2553; // 0x9F9
        
        public const uint IDS_TOOL_AID_CONNECTOR_SHAPE = 2554; // 0x9FA
        
        public const uint IDS_TOOL_AID_BAR_GINGIVA_ADJUST = 2555; // 0x9FB
        
        public const uint IDS_TOOL_AID_ACQUISITION_CUT = 2556; // 0x9FC
        
        public const uint IDS_TOOL_AID_DT_EDIT_SPLITLINE = 2557; // 0x9FD
        
        public const uint IDS_TOOL_AID_MILLMOVE_SPRUESELECTION = 2558; // 0x9FE
        
        public const uint IDS_TOOL_AID_BASELINE = 2559; // 0x9FF
        
        public const uint IDS_TOOL_AID_DT_DRAG_LINES = 2560; // 0xA00
        
        public const uint IDS_TOOL_AID_DT_OCCLUSAL_PLANE_MODEL = 2561; // 0xA01
        
        public const uint IDS_TOOL_AID_DT_MARK_AEREAS_FOR_CONTACT = 2562; // 0xA02
        
        public const uint IDS_TOOL_AID_DT_ROTATE_MODEL = 2563; // 0xA03
        
        public const uint IDS_TOOL_AID_DT_EDIT_GINGIVA = 2564; // 0xA04
        
        public const uint IDS_TOOL_AID_BUCREG_MOVE_JAW = 2565; // 0xA05
        
        public const uint IDS_TOOL_AID_INCISAL_VARIATION = 2566; // 0xA06
        
        public const uint IDS_TOOL_AID_SMILE_DESIGN = 2567; // 0xA07
        
        public const uint IDS_TOOL_AID_BUCREG_SETTLING = 2568; // 0xA08
        
        public const uint IDS_TOOL_AID_DT_MOVE = 2569; // 0xA09
        
        public const uint IDS_TOOL_AID_MODEL_AXIS = 2570; // 0xA0A
        
        public const uint IDS_TOOL_AID_DEFINE_FEATUREPOINT = 2571; // 0xA0B
        
        public const uint IDS_TOOL_AID_ACQUISITION_ROI_COMPLETE_JAW = 2572; // 0xA0C
        
        public const uint IDS_TOOL_AID_ACQUISITION_ROI_REDUCED_JAW = 2573; // 0xA0D
        
        public const uint IDS_TOOL_AID_ACQUISITION_ROI = 2574; // 0xA0E
        
        public const uint IDS_TOOL_AID_CREATE_CONNECTOR = 2575; // 0xA0F
        
        public const uint IDS_TOOL_AID_DELETE_CONNECTOR = 2576; // 0xA10
        
        public const uint IDS_TOOL_AID_DRAG_DROP_CONNECTOR = 2577; // 0xA11
        
        public const uint IDS_TOOL_AID_RECALC_ALL_CONNECTOR = 2578; // 0xA12
        
        public const uint IDS_TOOL_AID_DRAG_DROP_RESTORATION = 2579; // 0xA13
        
        public const uint IDS_TOOL_AID_RECALC_ALL_RESTORATION = 2580; // 0xA14
        
        public const uint IDS_MSG_INEOS2_COMMUNICATION_ERROR = 2581; // 0xA15
        
        public const uint IDS_OBJ_FILES = 2582; // 0xA16
        
        public const uint IDS_MSG_INSERTION_AXIS_CRITICAL = 2583; // 0xA17
        
        public const uint IDS_MSG_INEOS2_EXPOSURE_MOVEMENT = 2584; // 0xA18
        
        public const uint IDS_IMG_FILES = 2585; // 0xA19
        
        public const uint IDS_QUERY_REISS_ENABLE = 2589; // 0xA1D
        
        public const uint IDS_TOOL_AID_MANUALREG = 2590; // 0xA1E
        
        public const uint IDS_TOOL_AID_STACK_SINTERSUPPORTS = 2591; // 0xA1F
        
        public const uint IDS_TOOL_AID_INSERTIONAXIS_APPLYVIEWDIR = 2592; // 0xA20
        
        public const uint IDS_GEN_MACHINE_PROPERTY_NUM_AXIS = 2593; // 0xA21
        
        public const uint IDS_GEN_MACHINE_PROPERTY_NUM_AXIS_3 = 2594; // 0xA22
        
        public const uint IDS_GEN_MACHINE_PROPERTY_NUM_AXIS_4 = 2595; // 0xA23
        
        public const uint IDS_GEN_MACHINE_PROPERTY_NUM_AXIS_5 = 2596; // 0xA24
        
        public const uint IDS_GEN_MACHINE_PROPERTY_DIAMETER_TOOLTIP = 2597; // 0xA25
        
        public const uint IDS_GEN_MACHINE_PROPERTY_DIAMETER = 2598; // 0xA26
        
        public const uint IDS_GEN_MACHINE_PROPERTY_SHAPE = 2599; // 0xA27
        
        public const uint IDS_GEN_MACHINE_PROPERTY_SHAPE_CYLINDER = 2600; // 0xA28
        
        public const uint IDS_GEN_MACHINE_PROPERTY_SHAPE_HEMISPHERE = 2601; // 0xA29
        
        public const uint IDS_GEN_MACHINE_PROPERTY_OUTDIR = 2602; // 0xA2A
        
        public const uint IDS_GEN_MACHINE_PROPERTY_OUTDIR_TOOLTIP = 2603; // 0xA2B
        
        public const uint IDS_GEN_MACHINE = 2604; // 0xA2C
        
        public const uint IDS_DELETE_STACK_JOB = 2605; // 0xA2D
        
        public const uint IDS_INVALIDE_BLANK = 2606; // 0xA2E
        
        public const uint IDS_MILL_MSG_DMU_CHANGE_MAGAZINE_NO_TOOL = 2607; // 0xA2F
        
        public const uint IDS_MILL_MSG_DMU_CHANGE_MAGAZINE_TOOL_STUCK = 2608; // 0xA30
        
        public const uint IDS_MILL_MSG_DMU_CHANGE_MAGAZINE_TOOL_CONTINUE = 2609; // 0xA31
        
        public const uint IDS_MSG_FILE_EXIST_ALREADY_IN_DATABASE = 2610; // 0xA32
        
        public const uint IDS_MSG_FILE_CONTAINS_UNQUALIFIED_RESTORATIONS = 2611; // 0xA33
        
        public const uint IDS_MSG_STATUS_MILLED = 2612; // 0xA34
        
        public const uint IDS_MSG_STATUS_NOT_MILLED = 2613; // 0xA35
        
        public const uint IDS_MSG_STATUS_JOBS_TO_MILL = 2614; // 0xA36
        
        public const uint IDS_MSG_CAVITY_COMPUTATION_FAILED = 2615; // 0xA37
        
        public const uint IDS_TOOL_AID_ANALYZE_CAVITY = 2617; // 0xA39
        
        public const uint IDS_TOOL_TUBER_MAXILAE_LEFT = 2618; // 0xA3A
        
        public const uint IDS_TOOL_TUBER_MAXILAE_RIGHT = 2619; // 0xA3B
        
        public const uint IDS_MSG_RESTORATION_DELETE_BY_BIO_JAW = 2620; // 0xA3C
        
        public const uint IDS_TOOL_PAPILLA_INCISIVA = 2621; // 0xA3D
        
        public const uint IDS_TOOL_FIRST_PREMOLAR_LEFT_UPPER_JAW = 2622; // 0xA3E
        
        public const uint IDS_TOOL_FIRST_PREMOLAR_RIGHT_UPPER_JAW = 2623; // 0xA3F
        
        public const uint IDS_TOOL_RAPHE_PTERYGOMANDIBULARIS_LEFT = 2624; // 0xA40
        
        public const uint IDS_TOOL_RAPHE_PTERYGOMANDIBULARIS_RIGHT = 2625; // 0xA41
        
        public const uint IDS_TOOL_TUBERCULUM_RETROMOLARE_LEFT = 2626; // 0xA42
        
        public const uint IDS_TOOL_TUBERCULUM_RETROMOLARE_RIGHT = 2627; // 0xA43
        
        public const uint IDS_TOOL_FRENULUM_LINGUAE = 2628; // 0xA44
        
        public const uint IDS_TOOL_FIRST_PREMOLAR_LEFT_LOWER_JAW = 2629; // 0xA45
        
        public const uint IDS_TOOL_FIRST_PREMOLAR_RIGHT_LOWER_JAW = 2630; // 0xA46
        
        public const uint IDS_MSG_DESCIPTION_LOWER_JAW = 2631; // 0xA47
        
        public const uint IDS_MSG_DESCIPTION_UPPER_JAW = 2632; // 0xA48
        
        public const uint IDS_ERR_XML_VALIDATION_VERSION_FAILED = 2633; // 0xA49
        
        public const uint IDS_MSG_NEW_CAMERA_AVAILABLE = 2634; // 0xA4A
        
        public const uint IDS_MSG_NO_NEW_CAMERA_AVAILABLE = 2635; // 0xA4B
        
        public const uint IDS_TOOL_AID_MODEL_DEFINE_TOOTH_CENTERS = 2640; // 0xA50
        
        public const uint IDS_STLXML_FILES = 2650; // 0xA5A
        
        public const uint IDS_WORKINDICATOR_VIRTUAL_ARTICULATOR = 2700; // 0xA8C
        
        public const uint IDS_SMILE_DESIGN = 2701; // 0xA8D
        
        public const uint IDS_ERR_SMILE_DESIGN_PICTURE_LOADING = 2702; // 0xA8E
        
        public const uint IDS_ERR_SMILE_DESIGN_PICTURE_LOW_RESOLUTION = 2703; // 0xA8F
        
        public const uint IDS_FORMAT_FEATUREPOINT_TO_NAME = 2704; // 0xA90
        
        public const uint IDS_FORMAT_FEATUREPOINT_TO_HELP = 2705; // 0xA91
        
        public const uint IDS_ERR_3DFACE_COMPUTE = 2706; // 0xA92
        
        public const uint IDS_ERR_3DFACE_IMAGE_TOO_SMALL = 2707; // 0xA93
        
        public const uint IDS_ERR_3DFACE_CORRESPONDING_FEATURE_NOT_SAME_LINE = 2708; // 0xA94
        
        public const uint IDS_ERR_3DFACE_EYE_DISTANCE = 2709; // 0xA95
        
        public const uint IDS_ERR_3DFACE_FEATURE_ORDER = 2710; // 0xA96
        
        public const uint IDS_SMILE_IMAGES = 2711; // 0xA97
        
        public const uint IDS_IMPORT_TITEL_SMILE_IMAGE = 2712; // 0xA98
        
        public const uint IDS_ERR_CONVERSION_CAMERA_NOT_SUPPORTED = 2713; // 0xA99
        
        public const uint IDS_MILL_MSG_CHANGE_SCREW = 2714; // 0xA9A
        
        public const uint IDS_USAGES = 2715; // 0xA9B
        
        public const uint IDS_MINUTES = 2716; // 0xA9C
        
        public const uint IDS_SET_LATERAL_CANTHI_DISTANCE = 2717; // 0xA9D
        
        public const uint IDS_CALIB_CCTCAM_FINISHED_SUCCESSFUL = 2718; // 0xA9E
        
        public const uint IDS_CALIB_CCTCAM_FINISHED_FAILED = 2719; // 0xA9F
        
        public const uint IDS_MSG_RESTORATION_CALC_WITH_TOO_SMALL_INSTRUMENTS = 2720; // 0xAA0
        
        public const uint IDS_MODELGEN_EXPORT_LEGEND_FILENAME = 2721; // 0xAA1
        
        public const uint IDS_BURNAME_GEN_HEMISPHERE = 2722; // 0xAA2
        
        public const uint IDS_BURNAME_ABBR_GEN_HEMISPHERE = 2723; // 0xAA3
        
        public const uint IDS_ERR_PLUGIN_EXECUTION = 2724; // 0xAA4
        
        public const uint IDS_MILLUNIT_CONFIGURATION_INDICATOR_TEXT = 2725; // 0xAA5
        
        public const uint IDS_MSG_NO_ALLOWED_CAMERA_CONNECTED = 2726; // 0xAA6
        
        public const uint IDS_MSG_CALIBRATION_INIT_ERROR = 2727; // 0xAA7
        
        public const uint IDS_TOOL_SETTING = 2728; // 0xAA8
        
        public const uint IDS_MSG_CALC_FPG = 2729; // 0xAA9
        
        public const uint IDS_MSG_RECONSTRUCTION_OPEN_CL_MISSING = 2730; // 0xAAA
        
        public const uint IDS_MSG_ACQUISITION_OPEN_CL_MISSING = 2731; // 0xAAB
        
        public const uint IDS_MILL_MSG_SCAN_BARCODE = 2732; // 0xAAC
        
        public const uint IDS_MILL_MSG_BURSTATUS_DEFECT = 2733; // 0xAAD
        
        public const uint IDS_MILL_MSG_BURSTATUS_COMPATIBLE = 2734; // 0xAAE
        
        public const uint IDS_MILL_MSG_BURSTATUS_INSERTED = 2735; // 0xAAF
        
        public const uint IDS_MILL_MSG_BURSTATUS_INSTALLED = 2736; // 0xAB0
        
        public const uint IDS_MILL_MSG_BURSTATUS_REPLACED = 2737; // 0xAB1
        
        public const uint IDS_MILL_MSG_BURSTATUS_REMOVED = 2738; // 0xAB2
        
        public const uint IDS_MILL_MSG_MILLINFO_PATIENT = 2739; // 0xAB3
        
        public const uint IDS_MILL_MSG_MILLINFO_CASE = 2740; // 0xAB4
        
        public const uint IDS_MILL_MSG_MILLINFO_USER = 2741; // 0xAB5
        
        public const uint IDS_MILL_MSG_MILLINFO_RESTORATION = 2742; // 0xAB6
        
        public const uint IDS_TOOL_SETTING_NO_REGIONS = 2747; // 0xABB
        
        public const uint IDS_MILL_MSG_INSERTED_BURS = 2748; // 0xABC
        
        public const uint IDS_MILL_MSG_NEXT_WATER_CHANGE = 2749; // 0xABD
        
        public const uint IDS_MILL_MSG_TOTAL_MILLING_TIME = 2750; // 0xABE
        
        public const uint IDS_MILL_MSG_TOTAL_UNITS = 2751; // 0xABF
        
        public const uint IDS_HOURS_ABBR = 2752; // 0xAC0
        
        public const uint IDS_MINUTES_ABBR = 2753; // 0xAC1
        
        public const uint IDS_MSG_SPLITLINE_INTERSECT_NEIGGHBOUR = 2754; // 0xAC2
        
        public const uint IDS_MSG_SPLITLINE_INTERSECT_BRIDGE_NEIGGHBOUR = 2755; // 0xAC3
        
        public const uint IDS_TOOL_AID_MILLMOVE_COMBINED = 2756; // 0xAC4
        
        public const uint IDS_EDIT_BUCCAL_REGISTRATION = 2757; // 0xAC5
        
        public const uint IDS_BUCCAL_BITE_TOOLS = 2758; // 0xAC6
        
        public const uint IDS_MSG_NO_COMPUTAION_OF_VA = 2759; // 0xAC7
        
        public const uint IDS_ERROR_TITLE = 2760; // 0xAC8
        
        public const uint IDS_MSG_AQUISITION_HINTS = 2761; // 0xAC9
        
        public const uint IDS_IMPORT_RECOVER_QUESTION = 2762; // 0xACA
        
        public const uint IDS_IMPORT_RECOVER_WARNING = 2763; // 0xACB
        
        public const uint IDS_MSG_HINT1_CERECBLOCS = 2764; // 0xACC
        
        public const uint IDS_MSG_HINT2_CERECBLOCS = 2765; // 0xACD
        
        public const uint IDS_VIRTART_OCCLUSION = 2766; // 0xACE
        
        public const uint IDS_VIRTART_PROTRUSION = 2767; // 0xACF
        
        public const uint IDS_VIRTART_MEDIOTRUSION = 2768; // 0xAD0
        
        public const uint IDS_VIRTART_LATEROTRUSION = 2769; // 0xAD1
        
        public const uint IDS_VIRTART_LATERO_PROTRUSION = 2770; // 0xAD2
        
        public const uint IDS_MSG_APP_CENTER = 2771; // 0xAD3
        
        public const uint IDS_MSG_APP_CENTER_DETAILS = 2772; // 0xAD4
        
        public const uint IDS_MSG_MATRICE_DIAMETER_TOO_SMALL = 2773; // 0xAD5
        
        public const uint IDS_MSG_INEOS2_MOVEMENT_WARNING = 2774; // 0xAD6
        
        public const uint IDS_MSG_INEOS2_NO_SKELETON = 2775; // 0xAD7
        
        public const uint IDS_MSG_LESS_OVERVIEW_IMAGES = 2776; // 0xAD8
        
        public const uint IDS_MSG_CONTINUE_WITH_REDUCED_OVERVIEW_IMAGES = 2777; // 0xAD9
        
        public const uint IDS_MSG_CONTINUE_WITH_REDUCED_JAWLINE_IMAGES = 2778; // 0xADA
        
        public const uint IDS_ACQMSG_IMGERR_DOUBLECLICK_FAILED = 2779; // 0xADB
        
        public const uint IDS_MSG_CAPTURE_GYRATION_FAILED = 2780; // 0xADC
        
        public const uint IDS_MSG_CAPTURE_ROTATION_FAILED = 2781; // 0xADD
        
        public const uint IDS_MSG_INEOS2_LIGHT_BARRIER_FREE = 2782; // 0xADE
        
        public const uint IDS_MSG_INEOS2_EMERGENCY_BUTTON_PRESSED = 2783; // 0xADF
        
        public const uint IDS_MSG_TIMEOUT_ABORT = 2784; // 0xAE0
        
        public const uint IDS_MSG_ASK_TIMEOUT_IGNORE = 2785; // 0xAE1
        
        public const uint IDS_CALIB_INEOS2_FINISHED_SUCCESSFUL = 2786; // 0xAE2
        
        public const uint IDS_CALIB_INEOS2_FINISHED_FAILED = 2787; // 0xAE3
        
        public const uint IDS_MSG_ASK_STOP_CAPTURING = 2788; // 0xAE4
        
        public const uint IDS_MSG_ASK_CANCEL_CAPTURING = 2789; // 0xAE5
        
        public const uint IDS_CAPTURING_INEOS2_JAW_OVERVIEW = 2790; // 0xAE6
        
        public const uint IDS_CAPTURING_INEOS2_JAW_LINE = 2791; // 0xAE7
        
        public const uint IDS_CAPTURING_INEOS2_JAW_GAPCOVERING = 2792; // 0xAE8
        
        public const uint IDS_CAPTURING_INEOS2_JAW_POSITION = 2793; // 0xAE9
        
        public const uint IDS_MSG_CHANGE_MILL_PROCESS = 2794; // 0xAEA
        
        public const uint IDS_MSG_DELETE_CASE_ALREADY_IN_STACK = 2795; // 0xAEB
        
        public const uint IDS_MSG_BUR_NOT_FIT_TO_MATERIAL = 2796; // 0xAEC
        
        public const uint IDS_MSG_DESTROYED_QUALITY_LABEL = 2797; // 0xAED
        
        public const uint IDS_MSG_STACK_IMPORT_ERROR = 2798; // 0xAEE
        
        public const uint IDS_MSG_INEOS2_AXIS_CALIBRATION = 2799; // 0xAEF
        
        public const uint IDS_EOS2_MACHINE_DESCRIPTION = 2800; // 0xAF0
        
        public const uint IDS_MSG_PROCESSTYPE_NOT_SUPPORTED = 2801; // 0xAF1
        
        public const uint IDS_ERR_START_CERECCONNECT = 2802; // 0xAF2
        
        public const uint IDS_ERR_START_CEREC = 2803; // 0xAF3
        
        public const uint IDS_MSG_NO_QUALITYLABEL_FOUND = 2804; // 0xAF4
        
        public const uint IDS_MSG_SAVING_WITHOUT_IMAGEDATA = 2805; // 0xAF5
        
        public const uint IDS_X5_CAPTURE_JAW_SELECTION_MODI_JAW = 2806; // 0xAF6
        
        public const uint IDS_X5_CAPTURE_JAW_SELECTION_AREA = 2807; // 0xAF7
        
        public const uint IDS_X5_CAPTURE_JAW_SELECTION_REDUCED = 2808; // 0xAF8
        
        public const uint IDS_X5_CAPTURE_JAW_SELECTION_COMPLETE = 2809; // 0xAF9
        
        public const uint IDS_X5_CAPTURE_JAW_SELECTION_MODI_FREE = 2810; // 0xAFA
        
        public const uint IDS_X5_CAPTURE_JAW_SELECTION_AUTOMATIC = 2811; // 0xAFB
        
        public const uint IDS_X5_CAPTURE_JAW_SELECTION_MANUAL = 2812; // 0xAFC
        
        public const uint IDS_X5_CAPTURE_JAW_SELECTION_MODI_ROTATION = 2813; // 0xAFD
        
        public const uint IDS_X5_CAPTURE_JAW_SELECTION_SINGLE_DIE60 = 2814; // 0xAFE
        
        public const uint IDS_X5_CAPTURE_JAW_SELECTION_SINGLE_DIE75 = 2815; // 0xAFF
        
        public const uint IDS_X5_CAPTURE_JAW_SELECTION_SINGLE_DIE = 2816; // 0xB00
        
        public const uint IDS_X5_CAPTURE_JAW_SELECTION_MULTI_DIE = 2817; // 0xB01
        
        public const uint IDS_SOUND_SELECTION = 2818; // 0xB02
        
        public const uint IDS_SOUND_SELECTION_SOUND1 = 2819; // 0xB03
        
        public const uint IDS_SOUND_SELECTION_SOUND2 = 2820; // 0xB04
        
        public const uint IDS_SOUND_SELECTION_SOUND3 = 2821; // 0xB05
        
        public const uint IDS_SOUND_SELECTION_SOUND4 = 2822; // 0xB06
        
        public const uint IDS_SOUND_SELECTION_SOUND5 = 2823; // 0xB07
        
        public const uint IDS_SOUND_SELECTION_SOUND6 = 2824; // 0xB08
        
        public const uint IDS_MSG_NO_QUALITYLABEL_FOUND_SMALL = 2825; // 0xB09
        
        public const uint IDS_MSG_AUTOMATICCONTINUECAPTURING = 2826; // 0xB0A
        
        public const uint IDS_EOS2_AXIS_CALIB_LOAD = 2827; // 0xB0B
        
        public const uint IDS_CAPTURING_INEOS2_JAW_ROI = 2828; // 0xB0C
        
        public const uint IDS_LOOSING_MILLED_STATUS = 2829; // 0xB0D
        
        public const uint IDS_REGARD_MINIMAL_THICKNESS = 2830; // 0xB0E
        
        public const uint IDS_CASE_RESTORATION_DETAILS = 2831; // 0xB0F
        
        public const uint IDS_CASE_MODEL_DETAILS = 2832; // 0xB10
        
        public const uint IDS_ASK_FOR_DELETE_RESTORATIONS = 2833; // 0xB11
        
        public const uint IDS_NOT_ALLOWED_TO_DELETE_STACK_ELEMENTS = 2834; // 0xB12
        
        public const uint IDS_MSG_TOOL_DONGLE_FIRMWARE = 2835; // 0xB13
        
        public const uint IDS_MILLING_SETTING_NOT_ENABLED = 2836; // 0xB14
        
        public const uint IDS_NEW_STACK_FROM_USED_BLOCK = 2837; // 0xB15
        
        public const uint IDS_MSG_ENABLING_MILLING_SETTING = 2838; // 0xB16
        
        public const uint IDS_MSG_NOT_ENOUGH_PINS_INLAB = 2839; // 0xB17
        
        public const uint IDS_MSG_INSERT_NEW_INSTRUMENT_INLAB = 2840; // 0xB18
        
        public const uint IDS_MSG_NOT_ENOUGH_PINS_INLABSTACK = 2841; // 0xB19
        
        public const uint IDS_MSG_INSERT_NEW_INSTRUMENT_INLABSTACK = 2842; // 0xB1A
        
        public const uint IDS_MSG_BLOC_SIZE_NOT_SUPPORTED = 2843; // 0xB1B
        
        public const uint IDS_MSG_NOT_ENOUGH_SPRUES_FOR_MILLING = 2844; // 0xB1C
        
        public const uint IDS_MSG_CAPTURE_JAWLINE_REGISTRATION_FAILED = 2845; // 0xB1D
        
        public const uint IDS_MSG_NO_SCANBODY_FOUND_INSELECTED_AREA = 2846; // 0xB1E
        
        public const uint IDS_MSG_RECONSTRUCTION_GPU_EXCEPTION_IMAGEAREA = 2847; // 0xB1F
        
        public const uint IDS_MSG_RECONSTRUCTION_EXCEPTION = 2848; // 0xB20
        
        public const uint IDS_MSG_RECONSTRUCTION_INTERRUPTED = 2849; // 0xB21
        
        public const uint IDS_DMYMSG_CALIB0 = 2850; // 0xB22
        
        public const uint IDS_DMYMSG_CALIB1 = 2851; // 0xB23
        
        public const uint IDS_DMYMSG_CALIB2 = 2852; // 0xB24
        
        public const uint IDS_DMYMSG_CALIB3 = 2853; // 0xB25
        
        public const uint IDS_DMYMSG_CALIB4 = 2854; // 0xB26
        
        public const uint IDS_DMYMSG_CALIB5 = 2855; // 0xB27
        
        public const uint IDS_DMYMSG_ACQUISITION0 = 2856; // 0xB28
        
        public const uint IDS_DMYMSG_ACQUISITION1 = 2857; // 0xB29
        
        public const uint IDS_DMYMSG_ACQUISITION2 = 2858; // 0xB2A
        
        public const uint IDS_DMYMSG_ACQUISITION3 = 2859; // 0xB2B
        
        public const uint IDS_DMYMSG_ACQUISITION4 = 2860; // 0xB2C
        
        public const uint IDS_DMYMSG_ACQUISITION5 = 2861; // 0xB2D
        
        public const uint IDS_DMYMSG_ACQUISITION6 = 2862; // 0xB2E
        
        public const uint IDS_DMYMSG_ACQUISITION7 = 2863; // 0xB2F
        
        public const uint IDS_DMYMSG_ACQUISITION8 = 2864; // 0xB30
        
        public const uint IDS_DMYMSG_ACQUISITION9 = 2865; // 0xB31
        
        public const uint IDS_DMYMSG_ACQUISITION10 = 2866; // 0xB32
        
        public const uint IDS_DMYMSG_ACQUISITION11 = 2867; // 0xB33
        
        public const uint IDS_DMYMSG_ACQUISITION12 = 2868; // 0xB34
        
        public const uint IDS_DMYMSG_ACQUISITION13 = 2869; // 0xB35
        
        public const uint IDS_DMYMSG_SECURE0 = 2870; // 0xB36
        
        public const uint IDS_DMYMSG_SECURE1 = 2871; // 0xB37
        
        public const uint IDS_DMYMSG_TIMEOUT0 = 2872; // 0xB38
        
        public const uint IDS_DMYMSG_OBJECT0 = 2873; // 0xB39
        
        public const uint IDS_DMYMSG_OBJECT1 = 2874; // 0xB3A
        
        public const uint IDS_DMYMSG_OBJECT2 = 2875; // 0xB3B
        
        public const uint IDS_DMYMSG_OBJECT3 = 2876; // 0xB3C
        
        public const uint IDS_DMYMSG_ELECTRONIC0 = 2877; // 0xB3D
        
        public const uint IDS_DMYMSG_ELECTRONIC1 = 2878; // 0xB3E
        
        public const uint IDS_DMYMSG_ELECTRONIC2 = 2879; // 0xB3F
        
        public const uint IDS_DMYMSG_ELECTRONIC3 = 2880; // 0xB40
        
        public const uint IDS_DMYMSG_ELECTRONIC4 = 2881; // 0xB41
        
        public const uint IDS_DMYMSG_ELECTRONIC5 = 2882; // 0xB42
        
        public const uint IDS_DMYMSG_ELECTRONIC6 = 2883; // 0xB43
        
        public const uint IDS_DMYMSG_ELECTRONIC7 = 2884; // 0xB44
        
        public const uint IDS_DMYMSG_ELECTRONIC8 = 2885; // 0xB45
        
        public const uint IDS_DMYMSG_ELECTRONIC9 = 2886; // 0xB46
        
        public const uint IDS_DMYMSG_ELECTRONIC10 = 2887; // 0xB47
        
        public const uint IDS_DMYMSG_ACQUISITION14 = 2888; // 0xB48
        
        public const uint IDS_CD_HEIGHT = 2889; // 0xB49
        
        public const uint IDS_CD_FISSUREHEIGHT = 2890; // 0xB4A
        
        public const uint IDS_CD_THICKNESS = 2891; // 0xB4B
        
        public const uint IDS_CD_CROSSSECTION = 2892; // 0xB4C
        
        public const uint IDS_CD_DISTANCE = 2893; // 0xB4D
        
        public const uint IDS_CD_CONNECTORTHICKNESS = 2894; // 0xB4E
        
        public const uint IDS_CD_RESTO_BOUNDING_BOX = 2895; // 0xB4F
        
        public const uint IDS_CD_RESTO_VOLUME = 2896; // 0xB50
        
        public const uint IDS_CD_RESTO_BOUNDING_BOX_WIDTH = 2897; // 0xB51
        
        public const uint IDS_CD_RESTO_BOUNDING_BOX_LENGTH = 2898; // 0xB52
        
        public const uint IDS_CD_RESTO_BOUNDING_BOX_HEIGHT = 2899; // 0xB53
        
        public const uint IDS_MSG_ASK_PROCEED_WITHOUT_AREAAREA_CORRELATION = 2900; // 0xB54
        
        public const uint IDS_MSG_CAPTURE_JAW_HIGH_MODEL_WARNING = 2901; // 0xB55
        
        public const uint IDS_MSG_CAPTURE_ROTMOUSE_FAILED = 2902; // 0xB56
        
        public const uint IDS_MSG_INEOS2_COMMUNICATION_ERR = 2903; // 0xB57
        
        public const uint IDS_MSG_INEOS2_UNKNOWN_DEVICE_ERROR = 2904; // 0xB58
        
        public const uint IDS_EOS2_AXIS_CALIB_NOAXIS = 2905; // 0xB59
        
        public const uint IDS_CALIB_CCT_MOUNT_CALIB_TARGET_NOMINAL = 2906; // 0xB5A
        
        public const uint IDS_CAPTURING_INEOS2_ROTMOUSE = 2907; // 0xB5B
        
        public const uint IDS_RECONSTRUCTION_PROGRESS_FINALIZING_ACQUISITION = 2908; // 0xB5C
        
        public const uint IDS_RECONSTRUCTION_PROGRESS_INITIALIZING_MODELS = 2909; // 0xB5D
        
        public const uint IDS_RECONSTRUCTION_PROGRESS_CREATING_MODEL = 2910; // 0xB5E
        
        public const uint IDS_RECONSTRUCTION_PROGRESS_AUTOSAVE = 2911; // 0xB5F
        
        public const uint IDS_RECONSTRUCTION_PROGRESS_FINALIZING_MODELS = 2912; // 0xB60
        
        public const uint IDS_MODELS_DONT_FIT_AUTO_MANUAL_IS_USED = 2913; // 0xB61
        
        public const uint IDS_MSG_ALL_CHANGES_WILL_BE_REVERTED = 2914; // 0xB62
        
        public const uint IDS_MSG_CAMERA_NO_MOTOR1 = 2915; // 0xB63
        
        public const uint IDS_CAPTURING_INEOS2_JAW_ROI_POSITIONING = 2916; // 0xB64
        
        public const uint IDS_TOOL_AID_ACQUISITION_ROI_POSITIONING = 2917; // 0xB65
        
        public const uint IDS_TOOL_AID_ACQUISITION_ROI_POSITION = 2918; // 0xB66
        
        public const uint IDS_IMPORT_ZEBRIS_DATA = 2919; // 0xB67
        
        public const uint IDS_IMPORT_ZEBRIS_DATA_FILTER = 2920; // 0xB68
        
        public const uint IDS_IMPORT_ZEBRIS_DATA_FAILED_MSG = 2921; // 0xB69
        
        public const uint IDS_MSG_IMAGEAREA_ARTICULATIONREG = 2922; // 0xB6A
        
        public const uint IDS_MSG_ASK_CHANGE_INCISAL_PIN = 2923; // 0xB6B
        
        public const uint IDS_TOOL_AID_ARTICULATION_REGISTRATION = 2924; // 0xB6C
        
        public const uint IDS_MSG_CHANGE_IMG_CATALOG_WITHOUT_CANCEL_SAVEING = 2925; // 0xB6D
        
        public const uint IDS_MSG_DMU_GRINDING_ONLY_CROWNS_INLAY_VENEER = 2926; // 0xB6E
        
        public const uint IDS_MSG_DMU_SELECTED_RESTORATION_NOT_COMPATIBLE_TO_ADD = 2927; // 0xB6F
        
        public const uint IDS_MSG_GRINDING_IS_ONLY_PPOSSIBLE_WITH_1_REST = 2928; // 0xB70
        
        public const uint IDS_IMPORT_ITEM = 2929; // 0xB71
        
        public const uint IDS_INCOMPATIBLE_RESTORATION = 2930; // 0xB72
        
        public const uint IDS_ERR_INITIALBLOCKROTATION_NOT_SUPPORTED = 2931; // 0xB73
        
        public const uint IDS_ERR_BLOCKHOLDER_NOT_SUPPORTED = 2932; // 0xB74
        
        public const uint IDS_UPLOAD_CCTCAM_FINISHED_SUCCESSFUL = 2933; // 0xB75
        
        public const uint IDS_UPLOAD_CCTCAM_FINISHED_FAILED = 2934; // 0xB76
        
        public const uint IDS_UPLOAD_CCTCAM_PROGRESS_FORMAT = 2935; // 0xB77
        
        public const uint IDS_INSTRUMENT_TRAY_DB = 2936; // 0xB78
        
        public const uint IDS_GENERIC_MACHINES = 2937; // 0xB79
        
        public const uint IDS_MSG_ASK_STOPCANCEL_CAPTURING = 2938; // 0xB7A
        
        public const uint IDS_MILL_MSG_SIMULATION_SYSTEM_REQUIREMENTS = 2939; // 0xB7B
        
        public const uint IDS_INVALID_INSTRUMENT_CONFIG_FOR_JOB = 2940; // 0xB7C
        
        public const uint IDS_MATERIAL_BLOW_IS_NOT_SET = 2941; // 0xB7D
        
        public const uint IDS_MILLING_TITEL = 2942; // 0xB7E
        
        public const uint IDS_MILL_MSG_INSERT_MULTIBLOCK_ADAPTER = 2943; // 0xB7F
        
        public const uint IDS_MAGAZINE_EDITING_CHANGE_TRAY_TYPE_WARNING = 2944; // 0xB80
        
        public const uint IDS_MATERIAL_PRESELECTION = 2945; // 0xB81
        
        public const uint IDS_CONFIG_MILLUNIT_SERVICE_SPINDLE_MAINTENANCE = 2946; // 0xB82
        
        public const uint IDS_CONFIG_MILLUNIT_SERVICE_CLEANING_POSITION = 2947; // 0xB83
        
        public const uint IDS_CONFIG_MILLUNIT_SERVICE_WATERPUMP = 2948; // 0xB84
        
        public const uint IDS_CONFIG_MILLUNIT_SERVICE_EXTRACTION_UNIT = 2949; // 0xB85
        
        public const uint IDS_RECONSTRUCTION_PROGRESS_CANCELLED = 2950; // 0xB86
        
        public const uint IDS_MSG_RECONSTRUCTION_GPU_EXCEPTION = 2951; // 0xB87
        
        public const uint IDS_ERROR_3DCAMERA_CALIBRATION_CCT_MISSING_ID = 2952; // 0xB88
        
        public const uint IDS_MILLPREVIEW_DMU_VIRTUAL = 2953; // 0xB89
        
        public const uint IDS_DEVICE_DMU_VIRTUAL = 2954; // 0xB8A
        
        public const uint IDS_DEVICE_MCXL_VIRTUAL = 2955; // 0xB8B
        
        public const uint IDS_TITEL_MILLING = 2956; // 0xB8C
        
        public const uint IDS_MSG_DMU_NOT_SUPPORTED = 2957; // 0xB8D
        
        public const uint IDS_MSG_DMU_GRINDING_ONLY_CROWNS_INLAY = 2958; // 0xB8E
        
        public const uint IDS_MSG_NO_MAGAZINE = 2959; // 0xB8F
        
        public const uint IDS_MSG_DMU_GRINDING_NOT_ALLOWED = 2960; // 0xB90
        
        public const uint IDS_MSG_ASK_EXPORT_ALL_RESTORATIONS = 2961; // 0xB91
        
        public const uint IDS_MSG_ABUTMENT_POS_OPT_FOR_MILL = 2962; // 0xB92
        
        public const uint IDS_MSG_ASK_DISCARD_ALL_CHANGES = 2963; // 0xB93
        
        public const uint IDS_MSG_SPLITTING_MESH = 2964; // 0xB94
        
        public const uint IDS_MSG_RESET_MATRICE_TO_IDENTITY = 2965; // 0xB95
        
        public const uint IDS_MSG_CALC_INSERTION_AXIS = 2966; // 0xB96
        
        public const uint IDS_MSG_CREATING_CAM_FILE = 2967; // 0xB97
        
        public const uint IDS_MSG_TOO_MANY_COMPONENTS_FOR_STL_IMPORT = 2968; // 0xB98
        
        public const uint IDS_TOOL_AID_CUT = 2969; // 0xB99
        
        public const uint IDS_MSG_DATE_OF_BIRTH_FUTURE_WARNING = 2970; // 0xB9A
        
        public const uint IDS_MSG_DATE_OF_SCANDATE_FUTURE_WARNING = 27546; // 0x6B9A
        
        public const uint IDS_MSG_TELESCOPE_ANGLE_TOO_HIGH = 2971; // 0xB9B
        
        public const uint IDS_MILL_MSG_SPINDLE_MAINTENANCE_REQUIRED = 2972; // 0xB9C
        
        public const uint IDS_MSG_FILE_ALREADY_OPEN = 2973; // 0xB9D
        
        public const uint IDS_MSG_ASK_CLOSE_TOOL_INVALID_MANIPULATIONS = 2974; // 0xB9E
        
        public const uint IDS_ANALYSIS_TOOL_SURFACE_PICK_STRONG_CURVATURE_CONVEX = 2976; // 0xBA0
        
        public const uint IDS_ANALYSIS_TOOL_SURFACE_PICK_STRONG_CURVATURE_CONCAVE = 2977; // 0xBA1
        
        public const uint IDS_ANALYSIS_TOOL_SURFACE_PICK_STRONG_CURVATURE = 2978; // 0xBA2
        
        public const uint IDS_ANALYSIS_TOOL_SURFACE_PICK_NORMAL_CURVATURE_CONVEX = 2979; // 0xBA3
        
        public const uint IDS_ANALYSIS_TOOL_SURFACE_PICK_NORMAL_CURVATURE_CONCAVE = 2980; // 0xBA4
        
        public const uint IDS_ANALYSIS_TOOL_SURFACE_PICK_SHARP_EDGE = 2981; // 0xBA5
        
        public const uint IDS_ANALYSIS_TOOL_SURFACE_PICK_NOT_DEFINABLE = 2982; // 0xBA6
        
        public const uint IDS_ANALYSIS_TOOL_MARGIN_LEGEND_OK = 2983; // 0xBA7
        
        public const uint IDS_ANALYSIS_TOOL_MARGIN_LEGEND_WARNING = 2984; // 0xBA8
        
        public const uint IDS_ANALYSIS_TOOL_MARGIN_PICK_INDENTATION = 2985; // 0xBA9
        
        public const uint IDS_PATIENT_DUPLICATE_FOUND_TITLE = 2986; // 0xBAA
        
        public const uint IDS_PATIENT_DUPLICATE_FOUND = 2987; // 0xBAB
        
        public const uint IDS_CD_CAVITY_ANALYSIS = 2988; // 0xBAC
        
        public const uint IDS_IMPORT_VIDEO_CASE = 2989; // 0xBAD
        
        public const uint IDS_VIDEO_FILE_DESCRIPTION = 2990; // 0xBAE
        
        public const uint IDS_ANALYSIS_TOOL_DISTANCE_PICK_INFO = 2991; // 0xBAF
        
        public const uint IDS_ANALYSIS_TOOL_SURFACE_LEGEND_OK = 2992; // 0xBB0
        
        public const uint IDS_ANALYSIS_TOOL_SURFACE_LEGEND_CONCAVE = 2993; // 0xBB1
        
        public const uint IDS_ANALYSIS_TOOL_SURFACE_LEGEND_CONVEX = 2994; // 0xBB2
        
        public const uint IDS_ANALYSIS_TOOL_SURFACE_LEGEND_SMALL_CURVATURE = 2995; // 0xBB3
        
        public const uint IDS_ANALYSIS_TOOL_SURFACE_LEGEND_WARNING = 2996; // 0xBB4
        
        public const uint IDS_ANALYSIS_TOOL_UNDERCUT_PICK_TEXT_MORE = 2997; // 0xBB5
        
        public const uint IDS_ANALYSIS_TOOL_UNDERCUT_PICK_TEXT = 2998; // 0xBB6
        
        public const uint IDS_MSG_INVALID_INSTRUMENT_FOR_SELECTED_MILLMODE = 2999; // 0xBB7
        
        public const uint IDS_MSG_INVALIDATION_OF_EXISTING_VIRT_MODEL = 3000; // 0xBB8
        
        public const uint IDS_MSG_INVALIDATION_OF_GENERATING_VIRT_MODEL = 3001; // 0xBB9
        
        public const uint IDS_JMTXD_FILES = 3002; // 0xBBA
        
        public const uint IDS_ORDER_FILES = 3003; // 0xBBB
        
        public const uint IDS_MSG_POTENTIAL_INVALIDATION_OF_EXISTING_VIRT_MODEL = 3004; // 0xBBC
        
        public const uint IDS_MSG_GPU_RESSOURCE_IS_LOCKED = 3005; // 0xBBD
        
        public const uint IDS_MSG_EXISTING_INTERSECTIONS = 3006; // 0xBBE
        
        public const uint IDS_CAPTURING_INEOS2_JAW_SCANBODY = 3007; // 0xBBF
        
        public const uint IDS_MSG_NO_APOLLODI_LICENSE = 3008; // 0xBC0
        
        public const uint IDS_CAPTURING_INEOS2_SCANBODY = 3009; // 0xBC1
        
        public const uint IDS_MSG_CAPTURE_SCANBODY_ORIENTATION_FAILED = 3010; // 0xBC2
        
        public const uint IDS_MSG_CAPTURE_SCANBODY_FAILED = 3011; // 0xBC3
        
        public const uint IDS_MSG_CAMERA_TEMPERATURE = 3012; // 0xBC4
        
        public const uint IDS_MSG_CAMERA_NEEDS_TO_HEAT_FORMAT = 3013; // 0xBC5
        
        public const uint IDS_MSG_CAMERA_TEMPERATURE_TOO_LOW = 3014; // 0xBC6
        
        public const uint IDS_FILE_COPY_FAILED = 3015; // 0xBC7
        
        public const uint IDS_COLLECT_SUPPORT_DATA_FAILURE = 3016; // 0xBC8
        
        public const uint IDS_INEOSX5_CALIBRATION_REPORT = 3017; // 0xBC9
        
        public const uint IDS_CALIBRATION_REPORT_SERIAL_NUMBER = 3018; // 0xBCA
        
        public const uint IDS_CALIBRATION_REPORT_TEMPERATUR = 3019; // 0xBCB
        
        public const uint IDS_CALIBRATION_REPORT_SUCCESSFUL_COMPLETED = 3020; // 0xBCC
        
        public const uint IDS_SAVE_SUPPORT_FILES = 3021; // 0xBCD
        
        public const uint IDS_SUPPORT_DEFAULT_NAME = 3022; // 0xBCE
        
        public const uint IDS_MSG_VIRTUAL_SEATING = 3023; // 0xBCF
        
        public const uint IDS_MSG_VIRTUAL_SEATING_ERROR = 3024; // 0xBD0
        
        public const uint IDS_ITERO_FILES = 3025; // 0xBD1
        
        public const uint IDS_ZIP_FILES = 3026; // 0xBD2
        
        public const uint IDS_RECONSTRUCTION_PROGRESS_TRANSFERRING_MODEL_FORMAT = 3027; // 0xBD3
        
        public const uint IDS_CAPTURING_INEOS2_JAW_ROI_CHECK = 3028; // 0xBD4
        
        public const uint IDS_INVALID_INSTRUMENT_FOR_SELECTED_MILLMODE = 3029; // 0xBD5
        
        public const uint IDS_MSG_RESTORATION_ADDED = 3030; // 0xBD6
        
        public const uint IDS_MSG_RESTORATION_MILLED = 3031; // 0xBD7
        
        public const uint IDS_MSG_STACK_WARNING = 3032; // 0xBD8
        
        public const uint IDS_ERR_STACK_OUTSIDE = 3033; // 0xBD9
        
        public const uint IDS_MSG_RESTORATION_OUTSIDE = 3034; // 0xBDA
        
        public const uint IDS_MSG_BUR_TOO_SHORT = 3035; // 0xBDB
        
        public const uint IDS_MSG_COLLISION_XY = 3036; // 0xBDC
        
        public const uint IDS_MSG_COLLISION_Z = 3037; // 0xBDD
        
        public const uint IDS_MILL_MSG_CHECK_MAGAZINE_FOR_ERROR = 3038; // 0xBDE
        
        public const uint IDS_CONFIG_MILLUNIT_SERVICE_CLEANING_PROCESS = 3039; // 0xBDF
        
        public const uint IDS_WAIT_INDICATOR_STOPPING_WATER_PUMP = 3040; // 0xBE0
        
        public const uint IDS_MSG_PROCESSINGERROR_RETURN_TO_PREV_STEP = 3041; // 0xBE1
        
        public const uint IDS_CONFIG_MILLUNIT_SERVICE_OPEN_CHUCK = 3042; // 0xBE2
        
        public const uint IDS_MSG_POTENTIAL_INVALIDATION_OF_GENERATING_VIRT_MODEL = 3043; // 0xBE3
        
        public const uint IDS_EOS2_CAMERA_CALIB_LOAD = 3044; // 0xBE4
        
        public const uint IDS_EOS2_PAPER_CALIB_LOAD = 3045; // 0xBE5
        
        public const uint IDS_EOS2_CALIB_UNLOAD = 3046; // 0xBE6
        
        public const uint IDS_MSG_ENTER_A_NEW_CUTLINE = 3047; // 0xBE7
        
        public const uint IDS_MSG_WRONG_AREA_FOR_CUTLINE = 3048; // 0xBE8
        
        public const uint IDS_MSG_CUTLINE_PRODUCES_TWO_PIECES = 3049; // 0xBE9
        
        public const uint IDS_MSG_CUTLINE_PRODUCES_HOLES = 3050; // 0xBEA
        
        public const uint IDS_ERR_SPLITTING_CAUSES_DELETE_OR_REARANGE = 3051; // 0xBEB
        
        public const uint IDS_LEVEL1_ACTION_ERROR = 3052; // 0xBEC
        
        public const uint IDS_MSG_LESS_TRIPLETRAY_IMAGES = 3053; // 0xBED
        
        public const uint IDS_MSG_CONTINUE_WITH_REDUCED_TRIPLETRAY_IMAGES = 3054; // 0xBEE
        
        public const uint IDS_CAPTURING_INEOS2_TRIPLETRAY_SIDE1 = 3055; // 0xBEF
        
        public const uint IDS_CAPTURING_INEOS2_TRIPLETRAY_SIDE2 = 3056; // 0xBF0
        
        public const uint IDS_CAPTURING_INEOS2_TRIPLETRAY_TURN = 3057; // 0xBF1
        
        public const uint IDS_CAPTURING_INEOS2_TRIPLETRAY_FIXED = 3058; // 0xBF2
        
        public const uint IDS_CAPTURING_INEOS2_TRIPLETRAY_GAPCOVERING = 3059; // 0xBF3
        
        public const uint IDS_CAPTURING_INEOS2_TRIPLETRAY_POSITION = 3060; // 0xBF4
        
        public const uint IDS_CAPTURING_INEOS2_TRIPLETRAY_ROI = 3061; // 0xBF5
        
        public const uint IDS_CAPTURING_INEOS2_TRIPLETRAY_ROI_POSITIONING = 3062; // 0xBF6
        
        public const uint IDS_Q_REMOVE_DEVICE_RELEASE_MAGAZINE = 3063; // 0xBF7
        
        public const uint IDS_CALIB_CCT_INPUT_ID = 3064; // 0xBF8
        
        public const uint IDS_CALIB_CCT_ERROR_CALIB_SET_NOT_SUPPORTED = 3065; // 0xBF9
        
        public const uint IDS_CALIB_CCT_ERROR_INVALID_ID = 3066; // 0xBFA
        
        public const uint IDS_CALIB_CCT_ERROR_DATABASE_NOT_FOUND = 3067; // 0xBFB
        
        public const uint IDS_MSG_RESTORATION_SUCCESSFUL_EXPORTED = 3068; // 0xBFC
        
        public const uint IDS_HAS_PLAIN_OCCLUSION_ABUTMENT = 3069; // 0xBFD
        
        public const uint IDS_Q_SAVE_ERR_CALIB_DATA = 3070; // 0xBFE
        
        public const uint IDS_CALIBRATION_REPORT_DEVIATION_WEIGHTED_RMS = 3071; // 0xBFF
        
        public const uint IDS_CALIBRATION_REPORT_DEVIATION_QUANTILE = 3072; // 0xC00
        
        public const uint IDS_MSG_EXPORT_FILTER_INVALID_RESTORATIONS = 3073; // 0xC01
        
        public const uint IDS_MSG_EXPORT_FILTER_ALL_RESTORATIONS = 3074; // 0xC02
        
        public const uint IDS_CHANGED_FILE_IS_FILTERED_OUT = 3075; // 0xC03
        
        public const uint IDS_MSG_Q_COMPUTE_SUITABLE_MATERIALS_AUTO = 3076; // 0xC04
        
        public const uint IDS_DELETE_ELEMENT_ACCESS_DENIED = 3077; // 0xC05
        
        public const uint IDS_READ_ACCESS_DENIED = 3078; // 0xC06
        
        public const uint IDS_WRITE_ACCESS_DENIED = 3079; // 0xC07
        
        public const uint IDS_DELETE_ACCESS_DENIED = 3080; // 0xC08
        
        public const uint IDS_UINITIALIZED_FILE_DATA = 3081; // 0xC09
        
        public const uint IDS_ALREADY_DELETED_FILE = 3082; // 0xC0A
        
        public const uint IDS_ALREADY_CLOSED_FILE = 3083; // 0xC0B
        
        public const uint IDS_ALREADY_OPENEND_FILE = 3084; // 0xC0C
        
        public const uint IDS_ALREADY_CREATED_FILE = 3085; // 0xC0D
        
        public const uint IDS_FILE_CREATION_FAILED = 3086; // 0xC0E
        
        public const uint IDS_ERR_MORE_THAN_1_OMNICAMS_DETECTED = 3087; // 0xC0F
        
        public const uint IDS_MSG_DRILL_HOLE_IS_IN_PROTECTED_AREA = 3088; // 0xC10
        
        public const uint IDS_MSG_Q_DELETE_UNASSIGNED_IMPLANTS = 3089; // 0xC11
        
        public const uint IDS_ERR_INPUT_PREVALIDATION_FAIL = 3090; // 0xC12
        
        public const uint IDS_MODEL_REPAIR_FAILED = 3091; // 0xC13
        
        public const uint IDS_MSG_CAPTURE_SCANBODY_LARGE_DEVIATION = 3092; // 0xC14
        
        public const uint IDS_MSG_CAPTURE_SCANBODY_UNDETECTED = 3093; // 0xC15
        
        public const uint IDS_MSG_INEOS2_UNLOAD_OBJECT_MOTOR_ARM = 3094; // 0xC16
        
        public const uint IDS_MSG_INEOS2_RELOAD_OBJECT_MOTOR_ARM = 3095; // 0xC17
        
        public const uint IDS_MSG_INEOS2_SEQUENCE_ERROR_USB_OR_CPU = 3096; // 0xC18
        
        public const uint IDS_MSG_FOLLOW_MANUFACTURER_OP_INSTRUCTIONS = 3097; // 0xC19
        
        public const uint IDS_MSG_ESTABLISH_REGISTRATION_FDA = 3098; // 0xC1A
        
        public const uint IDS_MSG_ASK_EXPORT_ALL_RESTORATIONS_TO_CERECPREMIUMCAM = 3099; // 0xC1B
        
        public const uint IDS_ADMIN_CONFIG_INVALID = 3100; // 0xC1C
        
        public const uint IDS_ADMIN_BRIDGE_ELEMENT_CHANGED = 3101; // 0xC1D
        
        public const uint IDS_ADMIN_ELEMENT_CHANGED = 3102; // 0xC1E
        
        public const uint IDS_ADMIN_OTHER_MATERIALS = 3103; // 0xC1F
        
        public const uint IDS_ADMIN_DELETE_OLD_TOOTH = 3104; // 0xC20
        
        public const uint IDS_ADMIN_REALLY_DELETE_RESTO = 3105; // 0xC21
        
        public const uint IDS_ADMIN_GRINDING = 3106; // 0xC22
        
        public const uint IDS_ADMIN_MILLING = 3107; // 0xC23
        
        public const uint IDS_ADMIN_TOOLTIP_BRIDGE_NOT_READY = 3108; // 0xC24
        
        public const uint IDS_ADMIN_TOOLTIP_NOT_FULLY_DEFINED = 3109; // 0xC25
        
        public const uint IDS_ADMIN_SELECT_MANUFACTURER = 3110; // 0xC26
        
        public const uint IDS_ADMIN_SELECT_BLOCK = 3111; // 0xC27
        
        public const uint IDS_ADMIN_SELECT_TIBASE = 3112; // 0xC28
        
        public const uint IDS_ANALYSIS_TOOL_SURFACE_PICK_NORMAL_CURVATURE = 3113; // 0xC29
        
        public const uint IDS_ANALYSIS_TOOL_SURFACE_PICK_LITTLE_CURVED = 3114; // 0xC2A
        
        public const uint IDS_MSG_RESTORATION_PLACED_FURTHER_JOB = 3115; // 0xC2B
        
        public const uint IDS_MSG_RESTORATION_PLACED_NOT_USABLE = 3116; // 0xC2C
        
        public const uint IDS_MSG_RESTORATION_CANNOT_PRODUCED = 3117; // 0xC2D
        
        public const uint IDS_MSG_INEOS2_CALIB_HAS_IMAGES = 3118; // 0xC2E
        
        public const uint IDS_MSG_NEW_PATIENT_CREATED = 3119; // 0xC2F
        
        public const uint IDS_MSG_CALCULATING = 3120; // 0xC30
        
        public const uint IDS_DESCRIPTION_NEW_JOB = 3121; // 0xC31
        
        public const uint IDS_WARN_NOSAVE_MILLING = 3122; // 0xC32
        
        public const uint IDS_UNSUPPORTED_RESTORATION_IMPORT = 3123; // 0xC33
        
        public const uint IDS_MSG_ONLY_ONE_RESTORATION = 3124; // 0xC34
        
        public const uint IDS_MSG_INEFFICIENT_BLOCK_USAGE = 3125; // 0xC35
        
        public const uint IDS_MSG_PRODUCTION_IS_NOT_POSSIBLE = 3126; // 0xC36
        
        public const uint IDS_MILL_MSG_STOPPING_PROCESS = 3127; // 0xC37
        
        public const uint IDS_CALIBRATION_REPORT_DATE = 3128; // 0xC38
        
        public const uint IDS_CALIBRATION_REPORT_TIME = 3129; // 0xC39
        
        public const uint IDS_CALIBRATION_REPORT_VERSION_NUMBER = 3130; // 0xC3A
        
        public const uint IDS_CALIBRATION_REPORT_PROJECTOR_FW = 3131; // 0xC3B
        
        public const uint IDS_CALIBRATION_REPORT_MOTOR_FW = 3132; // 0xC3C
        
        public const uint IDS_CALIBRATION_REPORT_RESULT_HEAD = 3133; // 0xC3D
        
        public const uint IDS_MSG_MULTIPLE_CAMERAS_CONNECTED = 3134; // 0xC3E
        
        public const uint IDS_MSG_CAMERA_UNCONNECTED = 3135; // 0xC3F
        
        public const uint IDS_MSG_CAI_IMPORT_NOT_ALLOWED = 3136; // 0xC40
        
        public const uint IDS_MSG_UNSUPPORTED_FILE_FORMAT = 3137; // 0xC41
        
        public const uint IDS_MSG_VIRTUAL_SEATING_CANNOT_BE_PERFORMED = 3138; // 0xC42
        
        public const uint IDS_MSG_INCOMPLETE_RESORATIONS_FOUND = 3139; // 0xC43
        
        public const uint IDS_MSG_VIRTUALSEATING = 3140; // 0xC44
        
        public const uint IDS_MSG_SWITCH_LAYER = 3141; // 0xC45
        
        public const uint IDS_MSG_SEAT_LAYER = 3142; // 0xC46
        
        public const uint IDS_MSG_DELETE_LAYER = 3143; // 0xC47
        
        public const uint IDS_MSG_DRILL_TEMPLATE_INSERTION_AXIS_IMPLANT_AXIS_LIMIT = 3144; // 0xC48
        
        public const uint IDS_MSG_THE_AXIS_OF_THE_SCREW_HOLES_DIVER = 3145; // 0xC49
        
        public const uint IDS_MSG_CAMERA_CONNECTION_LOST = 3146; // 0xC4A
        
        public const uint IDS_MSG_IMAGE_ACQUISITION_CHANGE_DEVICE = 3147; // 0xC4B
        
        public const uint IDS_MSG_IMAGE_ACQUISITION_DEVICE_CHANGED = 3148; // 0xC4C
        
        public const uint IDS_IMPORT_MODEL_IMAGE_AREA = 3149; // 0xC4D
        
        public const uint IDS_FILE_IMPORT_MODEL_STL = 3150; // 0xC4E
        
        public const uint IDS_FILE_IMPORT_MODEL_STL_ROTATED = 3151; // 0xC4F
        
        public const uint IDS_IMPORT_MODEL_CORRECT_ROTATION = 3152; // 0xC50
        
        public const uint IDS_OPENDXD_FILES = 3153; // 0xC51
        
        public const uint IDS_MSG_INEOS2_NO_SKELETON_CORRECTION = 3154; // 0xC52
        
        public const uint IDS_MSG_CADINTERFACE_LEFT_DAYS = 3155; // 0xC53
        
        public const uint IDS_MILL_MSG_FIRMWARE_DOWNLOAD_REQUIRED = 3156; // 0xC54
        
        public const uint IDS_ABOUT_INFO_PROCESSDB = 3157; // 0xC55
        
        public const uint IDS_FURNACE_UNIT_DESCRIPTION = 3158; // 0xC56
        
        public const uint IDS_MSG_ASK_FORCE_FURNICE_TRANSFARE_RESTORATION_TO_BIG = 3159; // 0xC57
        
        public const uint IDS_FURNACE_MSG_SEND_JOB_FAILED_NO_QUALITY_LABEL = 3160; // 0xC58
        
        public const uint IDS_FURNACE_MSG_RESEND_JOB_TO_FURNACE = 3161; // 0xC59
        
        public const uint IDS_FIRMWAREDOWNLOAD_IS_REQUIRED = 3162; // 0xC5A
        
        public const uint IDS_REMOVED_FURNCACE_UNIT_REINSTALLED = 3163; // 0xC5B
        
        public const uint IDS_NEW_FURNACE_UNIT_DETECTED = 3164; // 0xC5C
        
        public const uint IDS_EXC_READING_PROCESSDB = 3165; // 0xC5D
        
        public const uint IDS_MSG_LARGE_TILT = 3166; // 0xC5E
        
        public const uint IDS_ADMIN_TOOLTIP_INSUFFICIENT_SUPPORT = 3167; // 0xC5F
        
        public const uint IDS_CERECORTHO_CASE = 3168; // 0xC60
        
        public const uint IDS_MSG_IMPLANT_CONNECTION_ERROR = 3169; // 0xC61
        
        public const uint IDS_ADMIN_SELECT_TISCAN = 3170; // 0xC62
        
        public const uint IDS_MODEL_POSTPROCESS = 3171; // 0xC63
        
        public const uint IDS_AUTODETECT_DESIGNMODE_INVALID = 3172; // 0xC64
        
        public const uint IDS_AUTODETECT_MATERIAL_INVALID = 3173; // 0xC65
        
        public const uint IDS_MSG_INCISAL_PIN_PENETRATION = 3178; // 0xC6A
        
        public const uint IDS_MSG_BRIDGE_FINALIZE_CSG_ERROR = 3179; // 0xC6B
        
        public const uint IDS_MSG_BRIDGE_FINALIZE_CONNECTOR_ERROR = 3180; // 0xC6C
        
        public const uint IDS_MSG_IMPLANT_PLANNING_IMPORT_FAILED = 3181; // 0xC6D
        
        public const uint IDS_MSG_IMPLANT_PLANNING_REGISTRATION_FAILED = 3182; // 0xC6E
        
        public const uint IDS_MSG_ASK_FORCE_FURNICE_TRANSFARE_RESTORATION_TO_BIG_CONTINUE = 3183; // 0xC6F
        
        public const uint IDS_MSG_BRIDGE_FINALIZE_COMPONENTS_ERROR = 3184; // 0xC70
        
        public const uint IDS_MSG_DELETE_NON_SUPPORTED_MODELGENS = 3185; // 0xC71
        
        public const uint IDS_SHADEANALYSIS_LEGEND_HEADER = 3200; // 0xC80
        
        public const uint IDS_SHADEANALYSIS_LEGEND_QUALITY_GOOD = 3201; // 0xC81
        
        public const uint IDS_SHADEANALYSIS_LEGEND_QUALITY_MEDIUM = 3202; // 0xC82
        
        public const uint IDS_SHADEANALYSIS_LEGEND_QUALITY_UNCERTAIN = 3203; // 0xC83
        
        public const uint IDS_RESCANQRCODE_NOTIFICATION_HEADER = 3204; // 0xC84
        
        public const uint IDS_SHADEANALYSIS_NOT_A_TOOTH_COLOR_LINE1 = 3205; // 0xC85
        
        public const uint IDS_SHADEANALYSIS_NOT_A_TOOTH_COLOR_LINE2 = 3206; // 0xC86
        
        public const uint IDS_COLOR_CALIB_CCTCAM_FINISHED_SUCCESSFUL = 3207; // 0xC87
        
        public const uint IDS_COLOR_CALIB_CCTCAM_FINISHED_NOT_SUPPORTED = 3208; // 0xC88
        
        public const uint IDS_COLOR_CALIB_CCTCAM_FINISHED_FAILED = 3209; // 0xC89
        
        public const uint IDS_COLOR_CALIB_CCTCAM_SET_WILL_EXPIRE = 3210; // 0xC8A
        
        public const uint IDS_COLOR_CALIB_CCTCAM_SET_EXPIRED = 3211; // 0xC8B
        
        public const uint IDS_MSG_TRANS_VIRT_MODEL_TO_DOLPHIN = 3750; // 0xEA6
        
        public const uint IDS_MSG_WRITING_DIXD_DATA = 3751; // 0xEA7
        
        public const uint IDS_ERR_TRANSFER_FAILED = 3752; // 0xEA8
        
        public const uint IDS_ERR_RESPONDING_DOLPHIN = 3753; // 0xEA9
        
        public const uint IDS_MSG_DATA_TRANSFER_OK = 3754; // 0xEAA
        
        public const uint IDS_MSG_DATA_TRANSFER_DOLPHIN = 3755; // 0xEAB
        
        public const uint IDS_MSG_TRANSFERING_DIXD_DATA = 3756; // 0xEAC
        
        public const uint IDS_MSG_TRANSFERING_VIRT_3D_MODEL_TO_DOLPHIN = 3757; // 0xEAD
        
        public const uint IDS_MSG_DATA_TRANSFER_ABORT = 3758; // 0xEAE
        
        public const uint IDS_ERR_DURING_DATA_TRANSFER = 3759; // 0xEAF
        
        public const uint IDS_MSG_EXPORTING_VIRT_3D_MODEL_TO_DOLPHIN = 3760; // 0xEB0
        
        public const uint IDS_MSG_Align_EXPORT_SUCCESFUL = 3761; // 0xEB1
        
        public const uint IDS_ORTHO_CASE = 3762; // 0xEB2
        
        public const uint IDS_EOS2_FIRMWARE_UPLOAD_SWITCHOFF = 4000; // 0xFA0
        
        public const uint IDS_EOS2_FIRMWARE_UPLOAD_BOOTLOADER = 4001; // 0xFA1
        
        public const uint IDS_EOS2_FIRMWARE_UPLOAD_RUN = 4002; // 0xFA2
        
        public const uint IDS_EOS2_FIRMWARE_UPLOAD_RUNNING = 4003; // 0xFA3
        
        public const uint IDS_EOS2_FIRMWARE_UPLOAD_FINALIZE = 4004; // 0xFA4
        
        public const uint IDS_EOS2_FIRMWARE_UPLOAD_FAILURE = 4005; // 0xFA5
        
        public const uint IDS_MSG_UPLOAD_INIT_ERROR = 4006; // 0xFA6
        
        public const uint IDS_UPLOAD_INEOS2_FINISHED_SUCCESSFUL = 4007; // 0xFA7
        
        public const uint IDS_UPLOAD_INEOS2_FINISHED_FAILED = 4008; // 0xFA8
        
        public const uint IDS_UPLOAD_INEOS2_PROGRESS_FORMAT = 4009; // 0xFA9
        
        public const uint IDS_MSG_CAMERA_NO_FIRMWARE = 4010; // 0xFAA
        
        public const uint IDS_EOS2_FIRMWARE_UPLOAD_BOOTLOADER_ERROR = 4011; // 0xFAB
        
        public const uint IDS_EOS2_FIRMWARE_UPLOAD_WAIT_ERROR = 4012; // 0xFAC
        
        public const uint IDS_CAPTURING_INEOS2_JAW_REACTIVATE = 4013; // 0xFAD
        
        public const uint IDS_CAPTURING_INEOS2_ROTATION_ANGLE_UNIT = 4014; // 0xFAE
        
        public const uint IDS_MSG_ASK_CANCEL_RECONSTRUCTION = 4015; // 0xFAF
        
        public const uint IDS_MSG_GLOBAL_ERROR_ACQUISITION = 4016; // 0xFB0
        
        public const uint IDS_MSG_EOS2_FIRMWARE_AVAILABLE = 4017; // 0xFB1
        
        public const uint IDS_EOS2_FIRMWARE_UPLOAD_BOOTLOADER_ACTIVE = 4018; // 0xFB2
        
        public const uint IDS_MSG_CONFIGURATION_MISSING = 4019; // 0xFB3
        
        public const uint IDS_MSG_MOUNT_COLOR_CALIBRATION_SET = 4020; // 0xFB4
        
        public const uint IDS_MSG_COLOR_CALIBRATION_FAILED = 4021; // 0xFB5
        
        public const uint IDS_MSG_SCAN_QR_CODE = 4022; // 0xFB6
        
        public const uint IDS_3DPDF_Tooth = 4050; // 0xFD2
        
        public const uint IDS_3DPDF_sRestoration = 4051; // 0xFD3
        
        public const uint IDS_3DPDF_Header = 4052; // 0xFD4
        
        public const uint IDS_3DPDF_Rotate = 4053; // 0xFD5
        
        public const uint IDS_3DPDF_ZoomIn = 4054; // 0xFD6
        
        public const uint IDS_3DPDF_ZoomOut = 4055; // 0xFD7
        
        public const uint IDS_3DPDF_Move = 4056; // 0xFD8
        
        public const uint IDS_3DPDF_Hint = 4057; // 0xFD9
        
        public const uint IDS_3DPDF_HintText1 = 4058; // 0xFDA
        
        public const uint IDS_3DPDF_HintText2 = 4059; // 0xFDB
        
        public const uint IDS_3DPDF_HintText3 = 4060; // 0xFDC
        
        public const uint IDS_3DPDF_Header1 = 4061; // 0xFDD
        
        public const uint IDS_3DPDF_Header2 = 4062; // 0xFDE
        
        public const uint IDS_3DCAMERA_FIRMWARE_CANCEL = 4100; // 0x1004
        
        public const uint IDS_ERROR_3DCAMERA_FIRMWARE = 4101; // 0x1005
        
        public const uint IDS_ERROR_3DCAMERA_FIRMWARE_UNCERTAIN_DATA = 4102; // 0x1006
        
        public const uint IDS_3DCAMERA_FIRMWARE_DONE = 4103; // 0x1007
        
        public const uint IDS_GUIDEDSCANNING_LJ_LR = 4201; // 0x1069
        
        public const uint IDS_GUIDEDSCANNING_LJ_OR = 4202; // 0x106A
        
        public const uint IDS_GUIDEDSCANNING_LJ_VR = 4203; // 0x106B
        
        public const uint IDS_GUIDEDSCANNING_LJ_TR = 4204; // 0x106C
        
        public const uint IDS_GUIDEDSCANNING_LJ_LL = 4205; // 0x106D
        
        public const uint IDS_GUIDEDSCANNING_LJ_OL = 4206; // 0x106E
        
        public const uint IDS_GUIDEDSCANNING_LJ_VL = 4207; // 0x106F
        
        public const uint IDS_GUIDEDSCANNING_LJ_TL = 4208; // 0x1070
        
        public const uint IDS_GUIDEDSCANNING_LJ_CJ = 4209; // 0x1071
        
        public const uint IDS_GUIDEDSCANNING_UJ_PR = 4210; // 0x1072
        
        public const uint IDS_GUIDEDSCANNING_UJ_OR = 4211; // 0x1073
        
        public const uint IDS_GUIDEDSCANNING_UJ_VR = 4212; // 0x1074
        
        public const uint IDS_GUIDEDSCANNING_UJ_TR = 4213; // 0x1075
        
        public const uint IDS_GUIDEDSCANNING_UJ_PL = 4214; // 0x1076
        
        public const uint IDS_GUIDEDSCANNING_UJ_OL = 4215; // 0x1077
        
        public const uint IDS_GUIDEDSCANNING_UJ_VL = 4216; // 0x1078
        
        public const uint IDS_GUIDEDSCANNING_UJ_TL = 4217; // 0x1079
        
        public const uint IDS_GUIDEDSCANNING_UJ_CJ = 4218; // 0x107A
        
        public const uint IDS_GUIDEDSCANNING_BB_BR = 4219; // 0x107B
        
        public const uint IDS_GUIDEDSCANNING_BB_BL = 4220; // 0x107C
        
        public const uint IDS_PRESETS_DESIGNCONFIRM = 4221; // 0x107D
        
        public const uint IDS_SERVER_IS_UNREACHABLE = 4246; // 0x1096
        
        public const uint IDS_SIDEXIS_IS_UNREACHABLE = 4247; // 0x1097
        
        public const uint IDS_ABOUT_PRODUKT_DEMO = 4250; // 0x109A
        
        public const uint IDS_MSG_SICAT_EXPORT_SUCCESFUL = 4251; // 0x109B
        
        public const uint IDS_MAXILLA_BASE_HEIGHT = 4252; // 0x109C
        
        public const uint IDS_MAXILLA_TOTAL_HEIGHT = 4253; // 0x109D
        
        public const uint IDS_MANIDIBLE_BASE_HEIGHT = 4254; // 0x109E
        
        public const uint IDS_MANIDIBLE_TOTAL_HEIGHT = 4255; // 0x109F
        
        public const uint IDS_TOTAL_HEIGHT_MODEL = 4256; // 0x10A0
        
        public const uint IDS_TOOL_AID_COI_CUT_OFF_BORDER = 4257; // 0x10A1
        
        public const uint IDS_MSG_STRATASYS_EXPORT_SUCCESFUL = 4258; // 0x10A2
        
        public const uint IDS_MSG_ONYXCEPH_EXPORT_SUCCESFUL = 4259; // 0x10A3
        
        public const uint IDS_MSG_3MINCOGNITO_EXPORT_SUCCESFUL = 4260; // 0x10A4
        
        public const uint IDS_OPEN_JOB = 4268; // 0x10AC
        
        public const uint IDS_IMPORT_JOB = 4269; // 0x10AD
        
        public const uint IDS_STACK_IMPORT_CHANGED_DEVICE_TYPE = 4270; // 0x10AE
        
        public const uint IDS_STACK_IMPORT_CHANGED_RESTORATION_TYPE = 4271; // 0x10AF
        
        public const uint IDS_SCANNED_BLANK_INVALID = 4272; // 0x10B0
        
        public const uint IDS_IMPORT_UNSUPPORTED_FILE_VERSION = 4273; // 0x10B1
        
        public const uint IDS_MSG_ECM_INSTRUMENTCHANGE = 4274; // 0x10B2
        
        public const uint IDS_MSG_ECM_DURINGMILLING = 4275; // 0x10B3
        
        public const uint IDS_MSG_ECM_PREMILLING_CURMAG = 4276; // 0x10B4
        
        public const uint IDS_MSG_ECM_PREMILLING_INSMAG = 4277; // 0x10B5
        
        public const uint IDS_MSG_CONTAIN_DATABASE = 4278; // 0x10B6
        
        public const uint IDS_FURNACE_WARN_NO_FURNACE = 4279; // 0x10B7
        
        public const uint IDS_FURNACE_WARN_FURNACE_NOT_REACHABLE = 4280; // 0x10B8
        
        public const uint IDS_HELP_SICDMUMAGAZINECHANGECONTROLLER_IF = 4281; // 0x10B9
        
        public const uint IDS_HELP_SICDMUMAGAZINECHANGECONTROLLER_ELSE = 4282; // 0x10BA
        
        public const uint IDS_MSG_EMF_DELETE_MAGAZINE = 4283; // 0x10BB
        
        public const uint IDS_RESTORATION_COUNTER_LABEL = 4284; // 0x10BC
        
        public const uint IDS_FILE_COUNTER_LABEL = 4285; // 0x10BD
        
        public const uint IDS_MSG_ALLOW_CAMERA = 4286; // 0x10BE
        
        public const uint IDS_MSG_NO_SCREW_CHANNEL = 4287; // 0x10BF
        
        public const uint IDS_IMPORT_MSG_CORRUPT_CHANNELS = 4288; // 0x10C0
        
        public const uint IDS_MSG_ERROR_PROC_MARGIN = 4289; // 0x10C1
        
        public const uint IDS_SOME_RESTORATIONS_DAMAGED = 4290; // 0x10C2
        
        public const uint IDS_ALL_RESTORATIONS_DAMAGED = 4291; // 0x10C3
        
        public const uint IDS_MSG_OVERTURN_GLAS = 4292; // 0x10C4
        
        public const uint IDS_MSG_QUESTIONDISCARDENTRY = 4293; // 0x10C5
        
        public const uint IDS_MSG_BUR_TOO_SHORT_FIT_RELEVANT = 4294; // 0x10C6
        
        public const uint IDS_MSG_OVERTURN_GLAS_MILLING_NOT_POSSIBLE = 4295; // 0x10C7
        
        public const uint IDS_ATLANTIS_FILES = 4300; // 0x10CC
        
        public const uint IDS_MILL_WARNING_SET_COMBINATION_INVALID = 4301; // 0x10CD
        
        public const uint IDS_CALIB_CCT_FIRMWARE_UP_TO_DATE = 4302; // 0x10CE
        
        public const uint IDS_EXC_MILL_SPINDLE_STANDSTILL = 4303; // 0x10CF
        
        public const uint IDS_EXC_MILL_SPINDLE_DEFECT = 4304; // 0x10D0
        
        public const uint IDS_STL_FILESLARGE = 4305; // 0x10D1
        
        public const uint IDS_STL_FILESMEDIUM = 4306; // 0x10D2
        
        public const uint IDS_STL_FILESSMALL = 4307; // 0x10D3
        
        public const uint IDS_MSG_CAMERA_ABORT_HEATING = 4309; // 0x10D5
        
        public const uint IDS_MSG_SCREWCHANNEL_COLLISION = 4310; // 0x10D6
        
        public const uint IDS_STL_CompressionFailedCaption = 4311; // 0x10D7
        
        public const uint IDS_STL_CompressionFailedText = 4312; // 0x10D8
        
        public const uint IDS_STL_CompressionFailedTextModel = 4313; // 0x10D9
        
        public const uint IDS_ExportButtonCaption = 4314; // 0x10DA
        
        public const uint IDS_CancelButtonCaption = 4315; // 0x10DB
        
        public const uint IDS_MSG_CompressionFailedCaptionModel = 4316; // 0x10DC
        
        public const uint IDS_MSG_STL_BITELOWER = 4317; // 0x10DD
        
        public const uint IDS_MSG_STL_BITEUPPER = 4318; // 0x10DE
        
        public const uint IDS_MSG_STL_MISCLOWER = 4319; // 0x10DF
        
        public const uint IDS_MSG_STL_MISCUPPER = 4320; // 0x10E0
        
        public const uint IDS_MSG_STL_VIRTUALFGPLOWER = 4321; // 0x10E1
        
        public const uint IDS_MSG_STL_VIRTUALFGPUPPER = 4322; // 0x10E2
        
        public const uint IDS_SCREW_CHANNEL_EXISTS_MCXL_DESC = 4323; // 0x10E3
        
        public const uint IDS_SCREW_CHANNEL_EXISTS_HEADER = 4324; // 0x10E4
        
        public const uint IDS_SCREW_CHANNEL_EXISTS_MATERIAL_DESC = 4325; // 0x10E5
        
        public const uint IDS_MSG_ERR_TOUCH_PROCESS = 4326; // 0x10E6
        
        public const uint IDS_MSG_Q_COMPUTE_TITAN_MATERIALS_AUTO = 4327; // 0x10E7
        
        public const uint IDS_ATLANTIS_SUPRASTRUCTURE_XML_FILENAME = 4328; // 0x10E8
        
        public const uint IDS_ATLANTIS_SUPRASTRUCTURE_DIRECTORY_EXTENSION_UPPER = 4329; // 0x10E9
        
        public const uint IDS_ATLANTIS_SUPRASTRUCTURE_DIRECTORY_EXTENSION_LOWER = 4330; // 0x10EA
        
        public const uint IDS_MSG_RESTORATION_CANNOT_PRODUCED_MCX5_TOUCH = 4334; // 0x10EE
        
        public const uint IDS_STACK_IMPORT_UNAVAILABLE_MATERIAL = 4335; // 0x10EF
        
        public const uint IDS_SCANNED_BLANK_ALREADY_IN_USE = 4336; // 0x10F0
        
        public const uint IDS_QUERY_PENDING_MAGAZINE_CHANGES_CLOSE = 4337; // 0x10F1
        
        public const uint IDS_MAGAZINE_EDITING_DUPLICATE_NAME = 4338; // 0x10F2
        
        public const uint IDS_MSG_Q_COMPUTE_MATERIALS_AUTO = 4339; // 0x10F3
        
        public const uint IDS_WATER_TANK_NOT_ACTIVATED = 4340; // 0x10F4
        
        public const uint IDS_MSG_DETERMINE_INSERTION_AXIS = 4341; // 0x10F5
        
        public const uint IDS_MSG_LARGE_TILT_SCREW_HOLES = 4342; // 0x10F6
        
        public const uint IDS_MSG_MULTILAYER_UNSPLIT = 4343; // 0x10F7
        
        public const uint IDS_SCREW_CHANNEL_CANNOT_BE_PRODUCED_HEADER = 4344; // 0x10F8
        
        public const uint IDS_SCREW_CHANNEL_CANNOT_BE_PRODUCED_DESC = 4345; // 0x10F9
        
        public const uint IDS_ADMIN_REALLY_REPLACE_RESTO = 4346; // 0x10FA
        
        public const uint IDS_MSG_TOOLS_LOCKED_OLD_VERSION = 4347; // 0x10FB
        
        public const uint IDS_MSG_TOOLS_LOCKED_MILLED = 4348; // 0x10FC
        
        public const uint IDS_COLOR_CALIB_CCT_UPDATE_PROGRESS_FORMAT = 4349; // 0x10FD
        
        public const uint IDS_ADMIN_DELETE_CORRESPONDING_DRILL_TEMPLATE_ELEMENT = 4350; // 0x10FE
        
        public const uint IDS_EXC_MILL_DATA_INVALID = 4351; // 0x10FF
        
        public const uint IDS_FURNACE_MSG_SEND_JOB_FAILED_NO_QUALITY_LABEL_ABBR = 4352; // 0x1100
        
        public const uint IDS_MSG_INVALID_BLOW_FACTOR = 4353; // 0x1101
        
        public const uint IDS_CLIP_AXIS_TOOL_NO_VOLUME_DATA = 4354; // 0x1102
        
        public const uint IDS_APPS_ERROR_MISSING_DATA = 4361; // 0x1109
        
        public const uint IDS_APPS_ERROR_NOT_INSTALLED = 4362; // 0x110A
        
        public const uint IDS_APPS_ERROR_INACTIVE = 4363; // 0x110B
        
        public const uint IDS_FURNACE_WARN_FURNACE_INVALID = 4364; // 0x110C
        
        public const uint IDS_MSG_PILOT_DRILL_CBCT_REQUIRED = 4365; // 0x110D
        
        public const uint IDS_MSG_NO_CBCT_AVAILABLE = 4366; // 0x110E
        
        public const uint IDS_MSG_NOT_LOAD_DICOM = 4367; // 0x110F
        
        public const uint IDS_MSG_NOT_LOAD_DICOM_TITLE = 4368; // 0x1110
        
        public const uint IDS_MSG_FAILED_LOAD_DICOM = 4369; // 0x1111
        
        public const uint IDS_MSG_FAILED_LOAD_DICOM_TITLE = 4370; // 0x1112
        
        public const uint IDS_MSG_NOT_ADDING_ELEMENT = 4371; // 0x1113
        
        public const uint IDS_MSG_NOT_ADDING_ELEMENT_TITLE = 4372; // 0x1114
        
        public const uint IDS_FURNACE_MSG_TRANSMITTING_JOB = 4373; // 0x1115
        
        public const uint IDS_MSG_NOT_FIND_LOAD_DICOM = 4374; // 0x1116
        
        public const uint IDS_MSG_NOT_FIND_LOAD_DICOM_TITLE = 4375; // 0x1117
        
        public const uint IDS_MSG_LARGE_TILT2 = 4376; // 0x1118
        
        public const uint IDS_MSG_LARGE_TILT3 = 4377; // 0x1119
        
        public const uint IDS_TITLE_INCREASED_MIN_THICKNESS = 4378; // 0x111A
        
        public const uint IDS_MSG_INCREASED_MIN_THICKNESS = 4379; // 0x111B
        
        public const uint IDS_MSG_CLEARANCE_INTERSECTIONS = 4380; // 0x111C
        
        public const uint IDS_SIDE_MIRROR_LABEL_FRONT_VIEW = 4381; // 0x111D
        
        public const uint IDS_SIDE_MIRROR_LABEL_SIDE_VIEW = 4382; // 0x111E
        
        public const uint IDS_LOCKED_ELEMENT_UNAVAILABLE_TITLE = 4383; // 0x111F
        
        public const uint IDS_LOCKED_ELEMENT_UNAVAILABLE = 4384; // 0x1120
        
        public const uint IDS_RESTORATION_ELEMENT_LOCKED_TITLE = 4385; // 0x1121
        
        public const uint IDS_RESTORATION_ELEMENT_LOCKED = 4386; // 0x1122
        
        public const uint IDS_ELEMENT_MATERIAL_UNAVAILABLE_TITLE = 4387; // 0x1123
        
        public const uint IDS_ELEMENT_MATERIAL_UNAVAILABLE = 4388; // 0x1124
        
        public const uint IDS_MSG_SEATINGAREA_NOT_CHANGED = 4389; // 0x1125
        
        public const uint IDS_FAVORITELAB_DEFAULT = 4390; // 0x1126
        
        public const uint IDS_MILL_MSG_SERVICE_SPINDLE_MAINTENANCE_ABORT_GOTO_OPEN_CHUCK = 4391; // 0x1127
        
        public const uint IDS_FILE_NOT_FOUND = 4392; // 0x1128
        
        public const uint IDS_INVALIDE_MATERIAL = 4393; // 0x1129
        
        public const uint IDS_ALL_MATERIALS = 4394; // 0x112A
        
        public const uint IDS_ADDITIONAL_NOTES = 4395; // 0x112B
        
        public const uint IDS_ORDERS_FROM_DIFFERENT_PRODUCT_TITLE = 4399; // 0x112F
        
        public const uint IDS_ORDERS_FROM_DIFFERENT_PRODUCT_MESSAGE = 4400; // 0x1130
        
        public const uint IDS_PICTURE_FILE_DESCRIPTION = 4401; // 0x1131
        
        public const uint IDS_MESSAGE_BOX_BUTTON_SAVE = 4402; // 0x1132
        
        public const uint IDS_MESSAGE_BOX_BUTTON_DONT_SAVE = 4403; // 0x1133
        
        public const uint IDS_MESSAGE_BOX_BUTTON_CANCEL = 4404; // 0x1134
        
        public const uint IDS_MESSAGE_GPU_NOT_WHITELISTED = 4407; // 0x1137
        
        public const uint IDS_MESSAGE_GPU_DRIVER_VERSION_TOO_LOW = 4408; // 0x1138
        
        public const uint IDS_THIRDPARTY_MANUFACTURER_SICONNECT = 4491; // 0x118B
        
        /// <summary>
        /// ElleTorCoreResources
        /// </summary>
        public ElleTorCoreResources() {
            this.InitializeComponent();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/ElleTorResources;component/elletorcoreresources.xaml", System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            this._contentLoaded = true;
        }
    }
}
