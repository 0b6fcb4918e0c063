/*
 * Builds the fixed catalogue of file formats the first time the FileFormat type is used. The
 * static constructor creates an empty dictionary from id to format, then calls Register once for
 * each known format code and description, and stores each returned instance in a named static
 * field. Register builds the instance, adds it to that shared dictionary under the instance's id,
 * and returns the same object. As a result, a named field and its dictionary entry are one object,
 * not two equal copies. The dictionary must exist before the first Register call, and no two
 * registrations may produce the same id; otherwise Dictionary.Add throws and the whole type fails
 * to initialise.
 */
namespace OutsideIn {
  public partial class FileFormat {
    /// <summary>
    /// The runtime runs this static constructor once, before the first static member of FileFormat
    /// is used or the first instance is created. Other threads wait until it finishes, so normal
    /// callers see the registry only after every Register call below has completed. If any
    /// statement here throws, every later use of the type throws TypeInitializationException for
    /// the rest of the application domain's life. One bad registration therefore makes every format
    /// unavailable, not just the one that failed.
    /// </summary>
    static FileFormat() {
      // This assignment has to come before every registration, because Register adds to idMap
      // without checking it. If it were moved lower, the earlier Register calls would write into
      // whatever idMap held at that moment, which throws NullReferenceException if it was null.
      // Their entries would then be thrown away when this new, empty dictionary replaced it. The
      // keys are plain ints compared with the default equality comparer.
      idMap = new System.Collections.Generic.Dictionary<int, FileFormat>();

      // The codes in this first run, from 1000 upward, are mostly word processors and other
      // document formats. Each code is an explicit argument and is not derived from the line's
      // position, so inserting, moving or deleting a registration never renumbers the others. The
      // one rule to keep when adding a line is that its id must differ from every id already
      // registered anywhere in this constructor, not just from its neighbours.
      FI_WORD4 = Register(1000, "Word for DOS 4.x");
      FI_WORD5 = Register(1001, "Word for DOS 5.x");
      FI_WORDSTAR5 = Register(1002, "Wordstar 5.0");
      FI_WORDSTAR4 = Register(1003, "Wordstar 4.0");
      FI_WORDSTAR2000 = Register(1004, "Wordstar 2000");
      // Versions of one product do not get neighbouring codes. For example, the WordPerfect
      // descriptions appear at 1005, 1023, 1038, 1075, 1097, 1107 and 1139, interleaved with
      // unrelated products. A format's code therefore says nothing about its version, and
      // comparing two codes numerically does not rank the versions.
      FI_WORDPERFECT5 = Register(1005, "WordPerfect 5.0");
      FI_MULTIMATE36 = Register(1006, "MultiMate 3.6");
      FI_MULTIMATEADV = Register(1007, "MultiMate Advantage 2");
      FI_RFT = Register(1008, "IBM DCA/RFT");
      FI_TXT = Register(1009, "IBM DisplayWrite 2 or 3");
      FI_SMART = Register(1010, "SmartWare II");
      FI_SAMNA = Register(1011, "Samna");
      FI_PFSWRITEA = Register(1012, "PFS: Write A");
      FI_PFSWRITEB = Register(1013, "PFS: Write B");
      FI_PROWRITE1 = Register(1014, "Professional Write 1");
      FI_PROWRITE2 = Register(1015, "Professional Write 2");
      FI_IBMWRITING = Register(1016, "IBM Writing Assistant");
      FI_FIRSTCHOICE = Register(1017, "First Choice WP");
      FI_WORDMARC = Register(1018, "WordMarc");
      FI_DIF = Register(1019, "Navy DIF");
      FI_VOLKSWRITER = Register(1020, "Volkswriter");
      FI_DX = Register(1021, "DEC DX 3.0 and below");
      FI_SPRINT = Register(1022, "Sprint");
      FI_WORDPERFECT42 = Register(1023, "WordPerfect 4.2");
      FI_TOTALWORD = Register(1024, "Total Word");
      FI_IWP = Register(1025, "Wang IWP");
      FI_WORDSTAR55 = Register(1026, "Wordstar 5.5");
      // Several entries carry a description of the form "No description - " followed by the field
      // name without its FI_ prefix, as here. Register stores whatever string it receives without
      // inspecting it, so any code that shows descriptions to users will show this text exactly as
      // written.
      FI_WANGWPS = Register(1027, "No description - WANGWPS");
      FI_RTF = Register(1028, "Rich Text Format");
      FI_MACWORD3 = Register(1029, "Mac Word 3.0");
      FI_MACWORD4 = Register(1030, "Mac Word 4.0");
      // The same description, "Mass 11", is registered again under code 1037. Register never
      // compares descriptions, so both entries exist side by side and only their ids tell them
      // apart. A search by description would match twice, and which match comes first depends on
      // how the dictionary happens to be enumerated, which Dictionary does not promise to keep
      // stable.
      FI_MASS11PC = Register(1031, "Mass 11");
      FI_MACWRITEII = Register(1032, "MacWrite II");
      FI_XYWRITE = Register(1033, "XyWrite / Nota Bene");
      FI_FFT = Register(1034, "IBM DCA/FFT");
      FI_MACWORDPERFECT = Register(1035, "Mac WordPerfect 1.x");
      FI_DISPLAYWRITE4 = Register(1036, "IBM DisplayWrite 4");
      FI_MASS11VAX = Register(1037, "Mass 11");
      FI_WORDPERFECT51 = Register(1038, "WordPerfect 5.1/5.2");
      FI_MULTIMATE40 = Register(1039, "MultiMate 4.0");
      FI_QAWRITE = Register(1040, "Q&A Write");
      FI_MULTIMATENOTE = Register(1041, "MultiMate Note");
      // No call in this constructor passes code 1042, which lies between 1041 and this entry, so
      // idMap gets no entry from it. If ids equal codes, looking up 1042 with the dictionary's
      // indexer throws KeyNotFoundException, while TryGetValue returns false and leaves the out
      // value null. The same applies to every other gap in the numbering.
      FI_PCFILELETTER = Register(1043, "PC File 5.0 Doc");
      FI_MANUSCRIPT1 = Register(1044, "Lotus Manuscript 1.0");
      FI_MANUSCRIPT2 = Register(1045, "Lotus Manuscript 2.0");
      FI_ENABLEWP = Register(1046, "Enable WP 3.0");
      FI_WINWRITE = Register(1047, "Windows Write");
      FI_WORKS1 = Register(1048, "Microsoft Works 1.0");
      FI_WORKS2 = Register(1049, "Microsoft Works 2.0");
      FI_WORDSTAR6 = Register(1050, "Wordstar 6.0");
      FI_OFFICEWRITER = Register(1051, "OfficeWriter");
      FI_MACWORD4COMPLEX = Register(1052, "No description - MACWORD4COMPLEX");
      FI_DISPLAYWRITE5 = Register(1053, "IBM DisplayWrite 5");
      FI_WINWORD1 = Register(1054, "Word for Windows 1.x");
      // This description is identical to the one registered for 1054 just above. The two formats
      // stay distinct because each call creates its own FileFormat and adds it under its own id; a
      // shared description never merges entries.
      FI_WINWORD1COMPLEX = Register(1055, "Word for Windows 1.x");
      FI_AMI = Register(1056, "Ami");
      FI_AMIPRO = Register(1057, "Ami Pro");
      FI_FIRSTCHOICE3 = Register(1058, "First Choice 3 WP");
      FI_MACWORDPERFECT2 = Register(1059, "Mac WordPerfect 2.0");
      FI_MACWORKSWP2 = Register(1060, "Mac Works 2.0 WP");
      FI_PROWRITEPLUS = Register(1061, "Professional Write Plus");
      FI_LEGACY = Register(1062, "Legacy");
      FI_SIGNATURE = Register(1063, "Signature");
      FI_WINWORDSTAR = Register(1064, "Wordstar for Windows");
      FI_WINWORD2 = Register(1065, "Word for Windows 2.0");
      FI_JUSTWRITE = Register(1066, "JustWrite 1.0");
      FI_WORDSTAR7 = Register(1067, "Wordstar 7.0");
      FI_WINWORKSWP = Register(1068, "Windows Works WP");
      FI_JUSTWRITE2 = Register(1069, "JustWrite 2.0");
      FI_AMICLIP = Register(1070, "Ami [Clip]");
      FI_LEGACYCLIP = Register(1071, "Legacy [Clip]");
      FI_PROWRITEPLUSCLIP = Register(1072, "Pro Write Plus [Clip]");
      FI_MACWORD5 = Register(1073, "Mac Word 5.x");
      FI_ENABLEWP4 = Register(1074, "Enable WP 4.x");
      FI_WORDPERFECT6 = Register(1075, "WordPerfect 6.0");
      FI_WORD6 = Register(1076, "Word for DOS 6.x");
      FI_DX31 = Register(1077, "DEC DX 3.1");
      // An encrypted variant is registered as a format of its own, with its own code, and not as a
      // flag on the plain WordPerfect entries. Code that needs to treat "the same product,
      // encrypted" as related has to know which code pairs belong together, since nothing here
      // links them.
      FI_WPFENCRYPT = Register(1078, "WordPerfect Encrypted");
      FI_QAWRITE3 = Register(1079, "Q&A Write 3");
      FI_MACWORDPERFECT3 = Register(1080, "Mac WordPerfect 3.0");
      FI_CEOWORD = Register(1081, "CEO Word");
      FI_WINWORD6 = Register(1082, "Word 6.0 or 7.0");
      FI_WORDPERFECT51J = Register(1083, "WordPerfect 5.1 Far East");
      FI_ICHITARO3 = Register(1084, "Ichitaro 3.x");
      FI_ICHITARO4 = Register(1085, "Ichitaro 4.x/5.x/6.x");
      FI_WINWORD1J = Register(1086, "Word for Windows 1.2 J");
      FI_WINWORD5J = Register(1087, "Word for Windows 5.0 J");
      FI_MATSU4 = Register(1088, "Matsu 4");
      FI_MATSU5 = Register(1089, "Matsu 5");
      FI_P1 = Register(1090, "P1 Japan");
      FI_RTFJ = Register(1091, "Rich Text Format Japan");
      FI_CEOWRITE = Register(1092, "CEO Write");
      FI_WINWORKSWP3 = Register(1093, "Windows Works 3.0 WP");
      FI_WORDPAD = Register(1094, "Microsoft WordPad");
      FI_WPFUNKNOWN = Register(1095, "WP/Novell Unknown Format");
      FI_WINWORD2_OLECONV = Register(1096, "Word for Windows 2.0 Object");
      FI_WORDPERFECT61 = Register(1097, "WordPerfect 6.1 - 12.0 / X3-7");
      FI_FTDF = Register(1098, "Fulcrum Document Format");
      // Codes 1099 and 1100 share the description "Europa Fulcrum". As with the other repeated
      // descriptions, only the id separates them once they are in idMap.
      FI_WORDPERFECT5E = Register(1099, "Europa Fulcrum");
      FI_WORDPERFECT6E = Register(1100, "Europa Fulcrum");
      // From here to 1123, one markup or text kind appears under many codes, each description
      // naming a different character set. The registry therefore treats "HTML in Big5" and "HTML
      // in EUC" as separate formats with separate ids, so a code identifies a format and its
      // encoding together.
      FI_HTML = Register(1101, "Internet HTML");
      FI_WINWORD7 = Register(1102, "Word 7.0");
      FI_AREHANGEUL = Register(1103, "Arehangeul");
      FI_HANA = Register(1104, "Hana");
      FI_WINWORKSWP4 = Register(1105, "Windows Works 4.0 WP");
      FI_PERFECTWORKS1 = Register(1106, "PerfectWorks for Windows");
      FI_WORDPERFECT7 = Register(1107, "WordPerfect 7.0/8.0/10.0/X3/X4");
      FI_WORDPRO = Register(1108, "WordPro 96");
      FI_HTML_LATIN2 = Register(1109, "HTML - Central European");
      FI_HTML_JAPANESESJIS = Register(1110, "HTML - Japanese (ShiftJIS)");
      FI_HTML_JAPANESEEUC = Register(1111, "HTML - Japanese (EUC)");
      FI_HTML_CHINESEBIG5 = Register(1112, "HTML - Chinese (Big5)");
      FI_HTML_CHINESEEUC = Register(1113, "HTML - Chinese (EUC)");
      FI_HTML_CHINESEGB = Register(1114, "HTML - Chinese (GB)");
      FI_HTML_KOREANHANGUL = Register(1115, "HTML - Korean (Hangul)");
      FI_HTML_CYRILLIC1251 = Register(1116, "HTML - Cyrillic (ANSI 1251)");
      FI_HTML_CYRILLICKOI8 = Register(1117, "HTML - Cyrillic (KOI8-R)");
      FI_CYRILLIC1251 = Register(1118, "Text - Cyrillic (ANSI 1251)");
      // This description, "Text - Cyrillic (KOI8-R)" at 1119, appears again word for word at 4072
      // in the 4000 range. Likewise, "HTML - Cyrillic (KOI8-R)" at 1117 matches 4110. Each pair
      // remains two separate registry entries with separate ids.
      FI_CYRILLICKOI8 = Register(1119, "Text - Cyrillic (KOI8-R)");
      // The four WWRITE entries from 1120 to 1123 all use the "No description - " form, each
      // naming a different encoding only through its field name.
      FI_WWRITE_SHIFTJIS = Register(1120, "No description - WWRITE_SHIFTJIS");
      FI_WWRITE_CHINESEGB = Register(1121, "No description - WWRITE_CHINESEGB");
      FI_WWRITE_HANGEUL = Register(1122, "No description - WWRITE_HANGEUL");
      FI_WWRITE_CHINESEBIG5 = Register(1123, "No description - WWRITE_CHINESEBIG5");
      FI_WPSPLUS = Register(1124, "Digital WPS Plus");
      FI_MACWORD6 = Register(1125, "Mac Word 6");
      FI_WINWORD97 = Register(1126, "Microsoft Word 97/98");
      FI_RAINBOW = Register(1127, "Rainbow");
      FI_INTERLEAF = Register(1128, "Interleaf 6");
      FI_MIFF3 = Register(1129, "MIFF 3.0");
      FI_MIFF4 = Register(1130, "MIFF 4.0");
      FI_MIFF5 = Register(1131, "MIFF 5.0");
      FI_TEXTMAIL = Register(1132, "Text Mail");
      FI_MACWORD97 = Register(1133, "Mac Word 97");
      FI_INTERLEAFJ = Register(1134, "Interleaf Japan");
      FI_MIFF3J = Register(1135, "MIFF 3.0 Japan");
      FI_MIFF4J = Register(1136, "MIFF 4.0 Japan");
      FI_MIFF5J = Register(1137, "MIFF 5.0 Japan");
      FI_MIFF55 = Register(1138, "MIFF 5.5");
      FI_WORDPERFECT8 = Register(1139, "WordPerfect 8.0/10.0");
      FI_ICHITARO8 = Register(1140, "Ichitaro 8.x-13.x/2004-2014");
      FI_VCARD = Register(1141, "vCard");
      FI_HTML_CSS = Register(1142, "HTML - Cascading Style Sheets");
      FI_OUTLOOK_MSG_MAIL = Register(1143, "Outlook Email");
      FI_POCKETWORD = Register(1144, "Pocket Word");
      FI_WORDPRO97 = Register(1145, "WordPro 97/Millennium");
      FI_WINWORD2000 = Register(1146, "Microsoft Word 2000");
      FI_W2KHTML = Register(1147, "Word 2000 HTML");
      FI_XL2KHTML = Register(1148, "Excel 2000 HTML");
      FI_PP2KHTML = Register(1149, "PowerPoint 2000 HTML");
      // XML at 1150 and the much later block starting at 2000 are unrelated keys. Register keeps
      // no notion of family or parent format, so any grouping of formats has to be worked out from
      // the codes or descriptions by the code that reads them.
      FI_XML = Register(1150, "Extensible Markup Language (XML)");
      FI_WML = Register(1151, "Wireless Markup Language (WML)");
      FI_WMLB = Register(1152, "No description - WMLB");
      FI_HTML_JAPANESEJIS = Register(1153, "HTML - Japanese (JIS)");
      FI_WML_CHINESEBIG5 = Register(1154, "WML - Chinese (Big5)");
      FI_WML_CHINESEEUC = Register(1155, "WML - Chinese (EUC)");
      FI_WML_CHINESEGB = Register(1156, "WML - Chinese (GB)");
      FI_WML_CYRILLIC1251 = Register(1157, "WML - Cyrillic (ANSI 1251)");
      FI_WML_CYRILLICKOI8 = Register(1158, "WML - Cyrillic (KOI8-R)");
      FI_WML_JAPANESEJIS = Register(1159, "WML - Japanese (JIS)");
      FI_WML_JAPANESESJIS = Register(1160, "WML - Japanese (ShiftJIS)");
      FI_WML_JAPANESEEUC = Register(1161, "WML - Japanese (EUC)");
      FI_WML_KOREANHANGUL = Register(1162, "WML - Korean (Hangul)");
      FI_WML_LATIN2 = Register(1163, "WML - Central European");
      FI_WML_CSS = Register(1164, "No description - WML_CSS");
      FI_STAROFFICEWRITER52 = Register(1165, "StarOffice 5.2 Writer");
      FI_MIFF6 = Register(1166, "MIFF 6.0");
      FI_MIFF6J = Register(1167, "MIFF 6.0 Japan");
      FI_MIFF = Register(1168, "MIFF");
      FI_JAVASCRIPT = Register(1169, "No description - JAVASCRIPT");
      // "ASCII Text" at 1170 is a different entry from "Unknown (ASCII)" at 4000, even though both
      // descriptions name the same character set. Nothing in Register links formats that share an
      // encoding.
      FI_TEXT = Register(1170, "ASCII Text");
      FI_HDML = Register(1171, "Handheld Device Markup Language (HDML)");
      FI_CHTML = Register(1172, "Compact HTML (CHTML)");
      FI_XHTMLB = Register(1173, "XHTML Basic");
      FI_HTMLAG = Register(1174, "AvantGo HTML");
      FI_HTMLWCA = Register(1175, "Web Clipping Application (WCA) HTML");
      // Code 1176 is never registered; this entry jumps from 1175 to 1177. As with other gaps, the
      // unused number is simply absent from idMap.
      FI_POCKETWORD20 = Register(1177, "Pocket Word - Pocket PC");
      FI_WIRELESSHTML = Register(1178, "Wireless HTML");
      FI_HANGULWP97 = Register(1179, "Hangul 97 Word Processor");
      FI_HANGULWP2002 = Register(1180, "Hangul 2002 - 2010 Word Processor");
      FI_HTMLUNICODE = Register(1181, "Internet HTML - Unicode");
      FI_XML_DOCTYPE_HTML = Register(1182, "XML With Doctype HTML");
      FI_PAGEML = Register(1183, "No description - PAGEML");
      FI_EBCDIC = Register(1184, "EBCDIC encoded Text");
      FI_WINWORD2002 = Register(1185, "Microsoft Word 2002");
      FI_WINWORD2003 = Register(1186, "Microsoft Word 2003/2004");
      FI_MIME = Register(1187, "Internet Message");
      FI_STAROFFICEWRITER6 = Register(1188, "StarOffice 6 & 7 Writer");
      FI_OUTLOOK_PST = Register(1189, "Microsoft Outlook PST/OST 97/2000/XP");
      FI_XHTML = Register(1190, "No description - XHTML");
      FI_MSWORKS2000 = Register(1191, "Microsoft Works 2000");
      FI_MIMEMAIL = Register(1192, "Internet Mail Message");
      FI_MIMENEWS = Register(1193, "Internet News Message");
      FI_MIMEOUTLOOKNEWS = Register(1194, "Outlook Express News Message");
      FI_MIMEOUTLOOKEML = Register(1195, "Outlook Express Mail Message");
      FI_VCAL = Register(1196, "vCalendar");
      FI_TNEF = Register(1197, "Transport-Neutral Encapsulation Format(TNEF)");
      FI_MHTML = Register(1198, "MHTML(Web Archive)");
      FI_SEARCHHTML = Register(1199, "No description - SEARCHHTML");
      // Codes from 1200 to 1233 mostly describe database and project-planning files. The block
      // ends at 1233, and registration resumes at 1300 with nothing in between, so any number from
      // 1234 to 1299 has no entry.
      FI_SMARTDATA = Register(1200, "Smart DataBase");
      FI_DBASE3 = Register(1201, "DBase III");
      FI_DBASE4 = Register(1202, "DBase IV or V");
      FI_FRAMEWORKIII = Register(1203, "Framework III");
      FI_WORKSDATA = Register(1204, "Microsoft Works DB");
      FI_DATAEASE = Register(1205, "DataEase 4.x");
      FI_PARADOX3 = Register(1206, "Paradox 2 or 3");
      FI_PARADOX35 = Register(1207, "Paradox 3.5");
      FI_QADBASE = Register(1208, "Q&A Database");
      FI_REFLEX = Register(1209, "Reflex");
      FI_RBASEV = Register(1210, "R:Base System V");
      FI_RBASE5000 = Register(1211, "R:Base 5000");
      FI_RBASEFILE1 = Register(1212, "R:Base File 1");
      FI_RBASEFILE3 = Register(1213, "R:Base File 3");
      FI_FIRSTCHOICE_DB = Register(1214, "First Choice DB");
      FI_MACWORKSDB2 = Register(1215, "Mac Works 2.0 DB");
      FI_WINWORKSDB = Register(1216, "Windows Works DB");
      FI_PARADOX4 = Register(1217, "Paradox");
      FI_ACCESS1 = Register(1218, "Microsoft Access");
      FI_CEODB = Register(1219, "CEO Decision Base");
      FI_WINWORKSDB3 = Register(1220, "Windows Works 3.0 DB");
      FI_WINWORKSDB4 = Register(1221, "Windows Works 4.0 DB");
      FI_ACCESS7 = Register(1222, "Microsoft Access 95/97");
      FI_MSPROJECT98 = Register(1223, "Microsoft Project 98");
      FI_MSPROJECT2000 = Register(1224, "Microsoft Project 2000/2002/2003");
      // The description for 1224 already covers 2002, and 1225 names 2002 alone. Descriptions may
      // overlap in what they cover; only the id decides which entry a lookup returns.
      FI_MSPROJECT2002 = Register(1225, "Microsoft Project 2002");
      FI_MSPROJECT2007 = Register(1226, "Microsoft Project 2007");
      FI_LOTUSNOTESDB = Register(1227, "Lotus Notes Database (NSF) or Template (NTF) File");
      FI_MSPROJECT2010 = Register(1228, "Microsoft Project 2010");
      FI_ACCESS2000 = Register(1229, "Microsoft Access 2000/2002/2003");
      FI_ACCESS2007 = Register(1230, "Microsoft Access 2007/2010/2013");
      FI_ACCESSWEBDATABASE = Register(1231, "Microsoft Access Web Database");
      FI_ACCESS2007TEMPLATES = Register(1232, "Microsoft Access 2007/2010/2013 Template File");
      FI_MSPROJECT2013 = Register(1233, "Microsoft Project 2013");
      // Here the numbering jumps from 1233 to 1300. Registrations from 1300 onward mix placeholder
      // entries, mail stores, newer Word variants and messenger logs, so this range is not a
      // single category.
      FI_SEARCHTEXT = Register(1300, "No description - SEARCHTEXT");
      FI_PSTF = Register(1301, "PST Fields File");
      FI_PST_2003 = Register(1302, "Microsoft Outlook PST/OST 2003/2007/2010/2013");
      FI_PAB_2002 = Register(1303, "Microsoft Outlook PAB");
      // Code 1304 is skipped, since 1303 comes just before and 1305 is registered here.
      FI_SEARCHML30 = Register(1305, "No description - SEARCHML30");
      FI_YAHOOIM = Register(1306, "Yahoo! Messenger Archive");
      FI_WORDXML2003 = Register(1307, "Microsoft Word XML 2003");
      FI_WORDXML12 = Register(1308, "Microsoft Word XML 2007-2016");
      FI_STAROFFICEWRITER8 = Register(1309, "StarOffice 8 Writer (ODF 1.1)");
      FI_SEARCHML31 = Register(1310, "No description - SEARCHML31");
      FI_OUTLOOK_OFT_MAIL = Register(1311, "Outlook Email Form Template");
      FI_WINWORD2007 = Register(1312, "Microsoft Word 2007/2008");
      FI_ENCRYPTED_WORD2007 = Register(1313, "Password Protected Microsoft Word 2007/2008");
      FI_WINWORDTEMPLATE2007 = Register(1314, "Microsoft Word 2007/2008 Template");
      FI_SEARCHML32 = Register(1315, "No description - SEARCHML32");
      // The DRM-protected and sealed variants are separate formats with their own codes,
      // registered next to the other protected and unprotected Word entries rather than grouped by
      // product.
      FI_DRM_UNKNOWN = Register(1316, "DRM protected Unknown");
      FI_DRM_WORD = Register(1317, "DRM protected Microsoft Word");
      FI_DRM_WORD2007 = Register(1318, "DRM protected Microsoft Word 2007/2008");
      FI_ORACLE_IRM = Register(1319, "File sealed by Oracle IRM");
      FI_XMP = Register(1320, "Extensible Metadata Platform");
      FI_SEARCHML33 = Register(1321, "No description - SEARCHML33");
      FI_PHTML = Register(1322, "No description - PHTML");
      FI_OPENOFFICEWRITER1 = Register(1323, "Open Office 1.x Writer");
      FI_OPENOFFICEWRITER2 = Register(1324, "Open Office 2.x Writer (ODF 1.1)");
      FI_SYMPHONYDOCUMENT = Register(1325, "IBM/Lotus Symphony Document (ODF 1.1)");
      FI_SEARCHML34 = Register(1326, "No description - SEARCHML34");
      FI_WINWORD2007_MACRO = Register(1327, "Microsoft Word 2007/2008 Macro Enabled Document");
      FI_WINWORDTEMPLATE2007_MACRO = Register(1328, "Microsoft Word 2007/2008 Macro Enabled Template");
      FI_MSWORDPICTURE = Register(1329, "Microsoft Word Picture");
      FI_XMPS = Register(1330, "No description - XMPS");
      FI_OPENOFFICEWRITER3 = Register(1331, "Open Office 3.x Writer (ODF 1.2)");
      FI_STAROFFICEWRITER9 = Register(1332, "StarOffice 9 Writer (ODF 1.2)");
      FI_ORACLEOPENOFFICEWRITER3 = Register(1333, "Oracle Open Office 3.x Writer (ODF 1.2)");
      FI_SAMSUNGJUNGUM = Register(1334, "Samsung Jungum File");
      FI_KINGSOFTWRITER = Register(1335, "Kingsoft Office Writer File");
      FI_WINWORD2010 = Register(1336, "Microsoft Word 2010/2011");
      FI_WINWORDTEMPLATE2010 = Register(1337, "Microsoft Word 2010/2011 Template");
      FI_WINWORD2010_MACRO = Register(1338, "Microsoft Word 2010/2011 Macro Enabled Document");
      FI_WINWORDTEMPLATE2010_MACRO = Register(1339, "Microsoft Word 2010/2011 Macro Enabled Template");
      FI_SEARCHML_LATEST = Register(1340, "No description - SEARCHML_LATEST");
      FI_TRILLIAN_TEXT = Register(1341, "Trillian Text Log File");
      FI_TRILLIAN_XML = Register(1342, "Trillian XML Log File");
      FI_LIVEMESSENGER = Register(1343, "Microsoft Live Messenger Log File");
      FI_AOLMESSENGER = Register(1344, "AOL Messenger Log File");
      // The Outlook item types from 1345 to 1366 come in pairs: an even/odd pair of codes gives a
      // message form and its form-template variant. For example, appointment is 1345 and its
      // template is 1346, and task is 1353 and its template is 1354. This is only a pattern in the
      // chosen numbers; nothing here computes one code from the other.
      FI_OUTLOOK_MSG_APPT = Register(1345, "Outlook Appointment");
      FI_OUTLOOK_OFT_APPT = Register(1346, "Outlook Appointment Form Template");
      FI_OUTLOOK_MSG_JOURNAL = Register(1347, "Outlook Journal");
      FI_OUTLOOK_OFT_JOURNAL = Register(1348, "Outlook Journal Form Template");
      FI_OUTLOOK_MSG_CONTACT = Register(1349, "Outlook Contact");
      FI_OUTLOOK_OFT_CONTACT = Register(1350, "Outlook Contact Form Template");
      FI_OUTLOOK_MSG_NOTE = Register(1351, "Outlook Sticky Note");
      FI_OUTLOOK_OFT_NOTE = Register(1352, "Outlook Sticky Note Form Template");
      FI_OUTLOOK_MSG_TASK = Register(1353, "Outlook Task");
      FI_OUTLOOK_OFT_TASK = Register(1354, "Outlook Task Form Template");
      FI_ENCRYPTED_WORD2010 = Register(1355, "Password Protected Microsoft Word 2010-2016");
      FI_EMLX = Register(1356, "Apple Mail 2.0 Message (EMLX)");
      FI_OUTLOOK_MSG_NDR = Register(1357, "Outlook Non Delivery Report");
      FI_OUTLOOK_OFT_NDR = Register(1358, "Outlook Non Delivery Report Form Template");
      FI_OUTLOOK_MSG_POST = Register(1359, "Outlook Post");
      FI_OUTLOOK_OFT_POST = Register(1360, "Outlook Post Form Template");
      FI_OUTLOOK_MSG_DISTLIST = Register(1361, "Outlook Distribution List");
      FI_OUTLOOK_OFT_DISTLIST = Register(1362, "Outlook Distribution List Form Template");
      FI_OUTLOOK_MSG_CDSMAIL = Register(1363, "Outlook Clear Signed Email");
      FI_OUTLOOK_OFT_CDSMAIL = Register(1364, "Outlook Clear Signed Email Form Template");
      FI_OUTLOOK_MSG_ODSMAIL = Register(1365, "Outlook Opaque Signed Email");
      FI_OUTLOOK_OFT_ODSMAIL = Register(1366, "Outlook Opaque Signed Email Form Template");
      FI_IWORK_PAGES = Register(1367, "Apple iWork Pages File");
      FI_IWORK_PAGES_PREVIEW = Register(1368, "Apple iWork Pages File Preview");
      FI_SEARCHML35 = Register(1369, "No description - SEARCHML35");
      FI_SMIME = Register(1370, "S/MIME (Secure/MIME)");
      FI_SMIME_CLEAR = Register(1371, "Clear Signed S/MIME (Secure/MIME)");
      FI_WINWORD2013 = Register(1372, "Microsoft Word 2013");
      FI_WINWORDTEMPLATE2013 = Register(1373, "Microsoft Word 2013 Template");
      FI_WINWORD2013_MACRO = Register(1374, "Microsoft Word 2013 Macro Enabled Document");
      FI_WINWORDTEMPLATE2013_MACRO = Register(1375, "Microsoft Word 2013 Macro Enabled Template");
      FI_HTML5 = Register(1376, "No description - HTML5");
      FI_RAWTEXT = Register(1377, "No description - RAWTEXT");
      FI_SEARCHML36 = Register(1378, "No description - SEARCHML36");
      FI_LIBREOFFICEWRITER3 = Register(1379, "Libre Office 3.x Writer (ODF 1.2)");
      FI_LIBREOFFICEWRITER4 = Register(1380, "Libre Office 4.x Writer (ODF 1.2)");
      FI_OLM2011 = Register(1381, "Microsoft Outlook for Mac 2011");
      FI_APACHEOFFICEWRITER3 = Register(1382, "Apache Office 3.x Writer (ODF 1.2)");
      FI_APACHEOFFICEWRITER4 = Register(1383, "Apache Office 4.x Writer (ODF 1.2)");
      FI_WINWORD2016 = Register(1384, "Microsoft Word 2016");
      FI_WINWORDTEMPLATE2016 = Register(1385, "Microsoft Word 2016 Template");
      FI_WINWORD2016_MACRO = Register(1386, "Microsoft Word 2016 Macro Enabled Document");
      FI_WINWORDTEMPLATE2016_MACRO = Register(1387, "Microsoft Word 2016 Macro Enabled Template");
      FI_STRICTXML_WINWORD2013 = Register(1388, "Strict Open XML 2013 Document");
      FI_STRICTXML_WINWORD2016 = Register(1389, "Strict Open XML 2016 Document");
      FI_IWORK13_PAGES = Register(1390, "Apple iWork 2013-2019 Pages File");
      // Code 1391 is never registered. Codes 1393, 1394 and 1395 are registered much further down,
      // out of numeric order. Insertion order has no effect on keyed lookup, but it means that
      // checking whether a code near 1390 is free requires scanning the whole constructor, not
      // just this neighbourhood.
      FI_SEARCHML_2018 = Register(1392, "SEARCHML_2018");
      // Codes from 1400 to 1499 are mostly spreadsheets. Spreadsheet entries also appear later at
      // 2500 and above, so the category of a format cannot be worked out reliably from its code
      // range alone.
      FI_SYMPHONY1 = Register(1400, "Symphony");
      FI_123R1 = Register(1401, "Lotus 1-2-3 1.0");
      FI_123R2 = Register(1402, "Lotus 1-2-3 2.0");
      FI_123R3 = Register(1403, "Lotus 1-2-3 3.x");
      FI_SMARTSHEET = Register(1404, "Smart Spreadsheet");
      FI_EXCEL = Register(1405, "Microsoft Excel 2.x");
      FI_ENABLESHEET = Register(1406, "Enable Spreadsheet");
      FI_WORKSSHEET = Register(1407, "Microsoft Works SS");
      FI_VPPLANNER = Register(1408, "VP-Planner");
      FI_TWIN = Register(1409, "Mosaic Twin");
      FI_SUPERCALC5 = Register(1410, "SuperCalc 5");
      FI_QUATTROPRO = Register(1411, "Quattro Pro");
      FI_QUATTRO = Register(1412, "Quattro");
      FI_PFS_PLAN = Register(1413, "PFS: Plan");
      FI_FIRSTCHOICE_SS = Register(1414, "First Choice SS");
      FI_EXCEL3 = Register(1415, "Microsoft Excel 3.0");
      FI_GENERIC_WKS = Register(1416, "Generic WKS");
      FI_MACWORKSSS2 = Register(1417, "Mac Works 2.0 SS");
      FI_WINWORKSSS = Register(1418, "Windows Works SS");
      FI_EXCEL4 = Register(1419, "Microsoft Excel 4.0");
      FI_QUATTROPROWIN = Register(1420, "Quattro Pro for Windows");
      FI_123R4 = Register(1421, "Lotus 1-2-3 4.x / 5.x");
      FI_QUATTROPRO1J = Register(1422, "Quattro Pro Windows Japan");
      FI_CEOSS = Register(1423, "CEO Spreadsheet");
      FI_EXCEL5 = Register(1424, "Microsoft Excel 5.0/7.0");
      FI_MULTIPLAN4 = Register(1425, "Multiplan 4.0");
      FI_WINWORKSSS3 = Register(1426, "Windows Works 3.0 SS");
      FI_QUATTROPRO4 = Register(1427, "Quattro Pro 4.0");
      FI_QUATTROPRO5 = Register(1428, "Quattro Pro 5.0");
      FI_QUATTROPRO6 = Register(1429, "Quattro Pro Win 6.0");
      FI_123R2OS2 = Register(1430, "Lotus 123 Release 2 for OS/2");
      FI_123R2OS2CHART = Register(1431, "Lotus 123 for OS/2 Chart");
      FI_WINWORKSSS4 = Register(1432, "Windows Works 4.0 SS");
      FI_QUATTROPRO7NB = Register(1433, "Quattro Pro Win 7.0/8.0");
      FI_QUATTROPRO7GR = Register(1434, "Quattro Pro Win 7.0/8.0 Graph");
      FI_123R6 = Register(1435, "Lotus 1-2-3 97 Edition");
      FI_MACEXCEL4 = Register(1436, "Microsoft Mac Excel 4.0");
      FI_MACEXCEL5 = Register(1437, "Microsoft Mac Excel 5.0");
      FI_EXCEL97 = Register(1438, "Microsoft Excel 97/98/2004");
      FI_EXCEL3WORKBOOK = Register(1439, "MS Excel 3.0 Workbook");
      FI_EXCEL4WORKBOOK = Register(1440, "MS Excel 4.0 Workbook");
      FI_MACEXCEL4WORKBOOK = Register(1441, "MS Excel Mac 4.0 Workbook");
      // "MS Excel Mac 4.0 Workbook" is registered under both 1441 and 1442. Each gets its own
      // FileFormat instance and its own dictionary entry.
      FI_REGMACEXCEL4WB = Register(1442, "MS Excel Mac 4.0 Workbook");
      FI_123R9 = Register(1443, "Lotus 1-2-3 98/Millennium Edition");
      FI_QUATTROPRO8 = Register(1444, "Quattro Pro 8.0");
      FI_QUATTROPRO9NB = Register(1445, "Password Protected Quattro Pro Win 9.0 / X3 - X5");
      FI_EXCEL2000 = Register(1446, "Microsoft Excel 2000");
      FI_QUATTROPRO10NB = Register(1447, "Quattro Pro Win 10.0");
      FI_EXCEL2002 = Register(1448, "Microsoft Excel 2002");
      FI_STAROFFICECALC52 = Register(1449, "StarOffice 5.2 Calc");
      FI_QUATTROPRO11NB = Register(1450, "Quattro Pro Win 11.0");
      FI_EXCEL2003 = Register(1451, "Microsoft Excel 2003");
      FI_STAROFFICECALC6 = Register(1452, "StarOffice 6 & 7 Calc");
      FI_QUATTROPRO12NB = Register(1453, "Quattro Pro Win 12.0");
      FI_STAROFFICECALC8 = Register(1454, "StarOffice 8 Calc (ODF 1.1)");
      FI_EXCEL2007 = Register(1455, "Microsoft Excel 2007/2008");
      FI_ENCRYPTED_EXCEL2007 = Register(1456, "Password Protected Microsoft Excel 2007/2008");
      FI_EXCEL2007_BINARY = Register(1457, "Microsoft Excel 2007/2008 Binary");
      FI_DRM_EXCEL = Register(1458, "DRM protected Microsoft Excel");
      FI_DRM_EXCEL2007 = Register(1459, "DRM protected Microsoft Excel 2007/2008");
      FI_MSWORKSSS6 = Register(1460, "Microsoft Works SS 6.0/7.0/8.0");
      FI_OPENOFFICECALC1 = Register(1461, "Open Office 1.x Calc");
      FI_OPENOFFICECALC2 = Register(1462, "Open Office 2.x Calc (ODF 1.1)");
      FI_SYMPHONYSPREADSHEET = Register(1463, "IBM/Lotus Symphony Spreadsheet (ODF 1.1)");
      FI_EXCELTEMPLATE2007 = Register(1464, "Microsoft Excel 2007/2008 Template");
      FI_EXCEL2007_MACRO = Register(1465, "Microsoft Excel 2007/2008 Macro Enabled Workbook");
      FI_EXCELTEMPLATE2007_MACRO = Register(1466, "Microsoft Excel 2007/2008 Macro Enabled Template");
      FI_EXCELXML2003 = Register(1467, "Microsoft Excel XML 2003");
      FI_OPENOFFICECALC3 = Register(1468, "Open Office 3.x Calc (ODF 1.2)");
      FI_QUATTROPROX4NB = Register(1469, "Quattro Pro Win X4");
      FI_ENCRYPTED_EXCEL2007_BINARY = Register(1470, "Password Protected Microsoft Excel 2007/2008 Binary");
      FI_EXCEL2007_ADDINMACRO = Register(1471, "Microsoft Excel 2007 Excel Add-in Macro File");
      FI_DIFSS = Register(1472, "Lotus Data Interchange Format");
      FI_STAROFFICECALC9 = Register(1473, "StarOffice 9 Calc (ODF 1.2)");
      FI_ORACLEOPENOFFICECALC3 = Register(1474, "Oracle Open Office 3.x Calc (ODF 1.2)");
      FI_KINGSOFTSPREADSHEETS = Register(1475, "Kingsoft Office Spreadsheet File");
      FI_EXCEL2010 = Register(1476, "Microsoft Excel 2010/2011 Workbook");
      FI_EXCEL2010_MACRO = Register(1477, "Microsoft Excel 2010/2011 Macro Enabled Workbook");
      FI_EXCELTEMPLATE2010 = Register(1478, "Microsoft Excel 2010/2011 Template");
      FI_EXCELTEMPLATE2010_MACRO = Register(1479, "Microsoft Excel 2010/2011 Macro Enabled Template");
      FI_EXCEL2010_ADDINMACRO = Register(1480, "Microsoft Excel 2010/2011 Excel Add-in Macro File");
      FI_EXCEL2010_BINARY = Register(1481, "Microsoft Excel 2010/2011 Binary");
      FI_ENCRYPTED_EXCEL2010 = Register(1482, "Password Protected Microsoft Excel 2010-2016");
      FI_ENCRYPTED_EXCEL2010_BINARY = Register(1483, "Password Protected Microsoft Excel 2010-2016 Binary");
      FI_QUATTROPROX5NB = Register(1484, "Quattro Pro Win X5");
      FI_IWORK_NUMBERS = Register(1485, "Apple iWork Numbers File");
      FI_IWORK_NUMBERS_PREVIEW = Register(1486, "Apple iWork Numbers File Preview");
      FI_EXCELXML2007 = Register(1487, "Microsoft Excel XML 2007-2016");
      FI_EXCEL2013 = Register(1488, "Microsoft Excel 2013 Workbook");
      FI_EXCEL2013_MACRO = Register(1489, "Microsoft Excel 2013 Macro Enabled Workbook");
      FI_EXCELTEMPLATE2013 = Register(1490, "Microsoft Excel 2013 Template");
      FI_EXCELTEMPLATE2013_MACRO = Register(1491, "Microsoft Excel 2013 Macro Enabled Template");
      FI_EXCEL2013_ADDINMACRO = Register(1492, "Microsoft Excel 2013 Excel Add-in Macro File");
      FI_EXCEL2013_BINARY = Register(1493, "Microsoft Excel 2013 Binary");
      FI_JSON_OISPREADSHEET = Register(1494, "No description - JSON_OISPREADSHEET");
      FI_QUATTROPROX6NB = Register(1495, "Quattro Pro Win X6");
      FI_LIBREOFFICECALC3 = Register(1496, "Libre Office 3.x Calc (ODF 1.2)");
      FI_LIBREOFFICECALC4 = Register(1497, "Libre Office 4.x Calc (ODF 1.2)");
      FI_APACHEOFFICECALC3 = Register(1498, "Apache Office 3.x Calc (ODF 1.2)");
      FI_APACHEOFFICECALC4 = Register(1499, "Apache Office 4.x Calc (ODF 1.2)");
      // Codes from 1500 to 1656 are mostly graphics, drawing and presentation formats, together
      // with PDF and Photoshop entries. Registration then stops at 1656 and picks up again at
      // 1700.
      FI_BMP = Register(1500, "Windows Bitmap");
      FI_TIFF = Register(1501, "Tagged Image File Format");
      FI_PCX = Register(1502, "Paintbrush");
      FI_GIF = Register(1503, "Compuserve GIF");
      FI_EPSTIFF = Register(1504, "EPS (TIFF Header)");
      FI_CCITTGRP3 = Register(1505, "CCITT Group 3 Fax");
      FI_MACPICT2 = Register(1506, "Mac PICT2");
      FI_WPG = Register(1507, "WordPerfect Graphic");
      FI_WINDOWSMETA = Register(1508, "Windows Metafile");
      FI_LOTUSPIC = Register(1509, "Lotus PIC");
      FI_MACPICT1 = Register(1510, "Mac PICT");
      FI_AMIDRAW = Register(1511, "Ami Draw");
      FI_TARGA = Register(1512, "Targa");
      FI_GEMIMG = Register(1513, "GEM Image");
      FI_OS2DIB = Register(1514, "OS/2 Bitmap");
      FI_WINDOWSICON = Register(1515, "Windows Icon");
      FI_WINDOWSCURSOR = Register(1516, "Windows Cursor");
      FI_MICROGRAFX = Register(1517, "Micrografx product");
      FI_MACPAINT = Register(1518, "MacPaint");
      // Code 1519 is skipped between MacPaint (1518) and this entry, so idMap has no entry for
      // that number.
      FI_CORELDRAW2 = Register(1520, "Corel Draw 2.0");
      FI_CORELDRAW3 = Register(1521, "Corel Draw 3.0");
      FI_HPGL = Register(1522, "HP Graphics Language");
      FI_HARVARDDOS3 = Register(1523, "Harvard 3.0 Chart");
      FI_HARVARDDOS2 = Register(1524, "Harvard 2.0 Chart");
      FI_HARVARDDOS3PRS = Register(1525, "Harvard 3.0 Presentation");
      FI_FREELANCE = Register(1526, "Freelance");
      FI_WPG2 = Register(1527, "WordPerfect Graphic 2");
      FI_CGM = Register(1528, "CGM Graphic Metafile");
      FI_EXCELCHART = Register(1529, "Excel 2.x Chart");
      FI_EXCEL3CHART = Register(1530, "Excel 3.0 Chart");
      FI_EXCEL4CHART = Register(1531, "Excel 4.0 Chart");
      FI_CANDY4 = Register(1532, "Candy 4");
      FI_HANAKO1 = Register(1533, "Hanako 1.x");
      FI_HANAKO2 = Register(1534, "Hanako 2.x");
      FI_JPEGFIF = Register(1535, "JPEG File Interchange");
      FI_EXCEL5CHART = Register(1536, "Excel 5.0/7.0 Chart");
      FI_CORELDRAW4 = Register(1537, "Corel Draw 4.0");
      FI_POWERPOINT4 = Register(1538, "PowerPoint 4.0");
      FI_DCX = Register(1539, "Multipage PCX");
      FI_POWERPOINT3 = Register(1540, "PowerPoint 3.0");
      FI_CORELDRAW5 = Register(1541, "Corel Draw 5.0");
      FI_OS2METAFILE = Register(1542, "OS/2 Metafile");
      FI_POWERPOINT7 = Register(1543, "PowerPoint 7.0");
      FI_DXFA = Register(1544, "AutoCAD DXF (ASCII)");
      FI_DXFB = Register(1545, "AutoCAD DXF (Binary)");
      FI_DXB = Register(1546, "AutoCAD DXB");
      FI_FREELANCE3 = Register(1547, "Freelance 96/97/Millennium Edition");
      FI_POWERPOINTMAC3 = Register(1548, "Mac PowerPoint 3.0");
      FI_POWERPOINTMAC4 = Register(1549, "Mac PowerPoint 4.0");
      FI_PRESENTATIONS = Register(1550, "WordPerfect Presentations");
      FI_OS2WARPBMP = Register(1551, "OS/2 Warp Bitmap");
      FI_AUTOCADDWG12 = Register(1552, "AutoCAD Drawing 12");
      FI_AUTOCADDWG13 = Register(1553, "AutoCAD Drawing 13");
      FI_ILLUSTRATOR = Register(1554, "Adobe Illustrator");
      FI_PRESENTATIONS7 = Register(1555, "Corel Presentations 7.0 - 12.0 / X3-5");
      FI_WPG7 = Register(1556, "WordPerfect Graphic 7.0 - 12.0 / X3-5");
      FI_PDF = Register(1557, "Adobe Acrobat (PDF)");
      FI_FRAMEMAKER = Register(1558, "Framemaker");
      FI_SUNRASTER = Register(1559, "RAS - Sun Raster");
      FI_AUTOSHADE = Register(1560, "AutoShade Rendering");
      FI_KODAKPCD = Register(1561, "Kodak Photo CD");
      FI_EXTPOWERPOINT4 = Register(1562, "PowerPoint 4.0 (extracted from docfile)");
      FI_EXTPOWERPOINTMAC4 = Register(1563, "Mac PowerPoint 4.0 (extracted from docfile)");
      FI_ENHWINDOWSMETA = Register(1564, "Enhanced Windows Metafile");
      FI_GEM = Register(1565, "GEM");
      // The descriptions "Mac PowerPoint 3.0" and "Mac PowerPoint 4.0" at 1566 and 1567 repeat,
      // word for word, the ones registered at 1548 and 1549. There are four entries in total, told
      // apart only by id.
      FI_POWERPOINTMACB3 = Register(1566, "Mac PowerPoint 3.0");
      FI_POWERPOINTMACB4 = Register(1567, "Mac PowerPoint 4.0");
      FI_HARVARDWINDOWS = Register(1568, "Harvard Graphics for Windows");
      FI_IGES = Register(1569, "IGES Drawing File Format");
      FI_IBMPIF = Register(1570, "IBM Picture Interchange Format");
      FI_XBITMAP = Register(1571, "X-Windows Bitmap");
      FI_XPIXMAP = Register(1572, "X-Windows Pixmap");
      FI_CALSRASTER = Register(1573, "CALS Raster File Format");
      FI_PNG = Register(1574, "Portable Network Graphics Format");
      FI_XDUMP = Register(1575, "X-Windows Dump");
      FI_CORELDRAWCLIPART = Register(1576, "CorelDraw ClipArt");
      FI_HPGALLERY = Register(1577, "HP Gallery");
      FI_GDF = Register(1578, "Graphics Data Format");
      FI_DESIGNER = Register(1579, "Micrografx Designer");
      FI_POSTSCRIPT = Register(1580, "Post Script");
      FI_POWERPOINT97 = Register(1581, "Microsoft PowerPoint 97-2004");
      FI_CORELDRAW6 = Register(1582, "Corel Draw 6.0");
      FI_CORELDRAW7 = Register(1583, "Corel Draw 7.0");
      FI_PDFMACBIN = Register(1584, "PDF MacBinary Header");
      FI_AUTOCADDWG = Register(1585, "AutoCAD Drawing - Unknown Version");
      FI_VISIO4 = Register(1586, "Visio 4.x");
      FI_AUTOCADDWG14 = Register(1587, "AutoCAD Drawing 14");
      FI_PBM = Register(1588, "PBM (Portable Bitmap)");
      FI_PGM = Register(1589, "PGM (Portable Graymap)");
      FI_PPM = Register(1590, "PPM (Portable Pixmap)");
      FI_ADOBEPHOTOSHOP = Register(1591, "Adobe Photoshop");
      FI_POWERPOINT9597 = Register(1592, "Microsoft PowerPoint Dual 95/97");
      FI_PAINTSHOPPRO = Register(1593, "Paint Shop Pro");
      FI_FLASHPIX = Register(1594, "Kodak FlashPix");
      FI_VISIO5 = Register(1595, "Visio 5.x");
      FI_CORELDRAW8 = Register(1596, "Corel Draw 8.0");
      FI_VISIO6 = Register(1597, "Visio 6.x");
      FI_CORELDRAW9 = Register(1598, "Corel Draw 9.0");
      FI_PROGRESSIVEJPEG = Register(1599, "Progressive JPEG");
      FI_POWERPOINT2000 = Register(1600, "Microsoft PowerPoint 2000/2002");
      FI_DGN = Register(1601, "Bentley Microstation DGN");
      FI_BMP5 = Register(1602, "Windows 98/2000 Bitmap");
      FI_WBMP = Register(1603, "Wireless Bitmap");
      FI_MIFFG = Register(1604, "MIFF Graphic");
      FI_POWERPOINT2 = Register(1605, "Microsoft PowerPoint 2");
      FI_WPG10 = Register(1606, "WordPerfect Graphic 10.0");
      FI_VISIO3 = Register(1607, "Visio 3.x");
      // "Micrografx Designer" is also the description for 1579. Code 1608 is a second, independent
      // entry with the same text.
      FI_DESIGNER7 = Register(1608, "Micrografx Designer");
      FI_PDFIMAGE = Register(1609, "PDF Image");
      FI_STAROFFICEIMPRESS52 = Register(1610, "StarOffice 5.2 Impress");
      FI_ILLUSTRATOR9 = Register(1611, "Adobe Illustrator 9");
      FI_AUTOCADDWG2000 = Register(1612, "AutoCAD 2000/2002 Drawing");
      FI_AUTOCADDWG2DOT5 = Register(1613, "AutoCAD 2.5 Drawing");
      FI_AUTOCADDWG2DOT6 = Register(1614, "AutoCAD 2.6 Drawing");
      FI_AUTOCADDWG9 = Register(1615, "AutoCAD 9 Drawing");
      FI_AUTOCADDWG10 = Register(1616, "AutoCAD 10 Drawing");
      FI_QUARKEXP_MAC30 = Register(1617, "QuarkXPress 3.0 For Macintosh");
      FI_QUARKEXP_MAC31 = Register(1618, "QuarkXPress 3.1 For Macintosh");
      FI_QUARKEXP_MAC32 = Register(1619, "QuarkXPress 3.2 For Macintosh");
      FI_QUARKEXP_MAC33 = Register(1620, "QuarkXPress 3.3 For Macintosh");
      FI_QUARKEXP_MAC40 = Register(1621, "QuarkXPress 4.0 For Macintosh");
      FI_QUARKEXP_WIN33 = Register(1622, "QuarkXPress 3.3 For Windows");
      FI_QUARKEXP_WIN40 = Register(1623, "QuarkXPress 4.0 For Windows");
      FI_QUARKEXP_WIN50 = Register(1624, "QuarkXPress 5.0 For Windows");
      FI_EXPORTIMAGE = Register(1625, "Export Image");
      FI_STAROFFICEDRAW6 = Register(1626, "StarOffice 6 & 7 Draw");
      FI_STAROFFICEIMPRESS6 = Register(1627, "StarOffice 6 & 7 Impress");
      FI_JBIG2 = Register(1628, "JBIG2 Bitmap");
      FI_CORELDRAW10 = Register(1629, "Corel Draw 10.0");
      FI_CORELDRAW11 = Register(1630, "Corel Draw 11.0");
      FI_VISIO2003 = Register(1631, "Microsoft Visio 2003/2007/2010");
      FI_STAROFFICEDRAW8 = Register(1632, "StarOffice 8 Draw (ODF 1.1)");
      FI_STAROFFICEIMPRESS8 = Register(1633, "StarOffice 8 Impress (ODF 1.1)");
      FI_AUTOCADDWG2004 = Register(1634, "AutoCAD 2004/2005/2006 Drawing");
      FI_POWERPOINT2007 = Register(1635, "Microsoft PowerPoint 2007/2008");
      FI_MICROSOFT_XPS = Register(1636, "Microsoft XML Paper Specification");
      FI_ENCRYPTED_PPT2007 = Register(1637, "Password Protected Microsoft PowerPoint 2007/2008");
      FI_AUTOCADDWG2007 = Register(1638, "AutoCAD 2007/2008/2009 Drawing");
      FI_OS2V2BMP = Register(1639, "OS/2 v.2 Bitmap");
      FI_SVM = Register(1640, "StarView Metafile");
      FI_EFAX = Register(1641, "eFax Document");
      FI_DRM_POWERPOINT = Register(1642, "DRM protected Microsoft PowerPoint");
      FI_DRM_POWERPOINT2007 = Register(1643, "DRM protected Microsoft PowerPoint 2007/2008");
      FI_AUTODESK_DWF = Register(1644, "AutoDesk DWF");
      FI_CORELDRAW12 = Register(1645, "Corel Draw 12.0");
      FI_JPEG2000 = Register(1646, "JPEG 2000");
      FI_ADOBEINDESIGN = Register(1647, "Adobe Indesign");
      FI_JPEG2000JPF = Register(1648, "JPEG 2000 jpf Extension");
      FI_JPEG2000MJ2 = Register(1649, "JPEG 2000 mj2 Extension");
      FI_WPINFORMS1 = Register(1650, "WordPerfect Informs 1.0");
      FI_SNAPSHOTTEXT = Register(1651, "Lotus Screen SnapShot");
      // The descriptions for 1651 and 1652 differ only in the case of one letter ("SnapShot"
      // versus "Snapshot"). An ordinal string comparison treats them as different, while a
      // case-insensitive comparison treats them as equal.
      FI_SNAPSHOTBMP = Register(1652, "Lotus Screen Snapshot");
      FI_ICF = Register(1653, "Interchange Format");
      FI_ESCHER = Register(1654, "Microsoft Escher Graphics");
      // Code 1656 is the last entry in this run. Nothing is registered from 1657 to 1699.
      FI_PDFA = Register(1655, "No description - PDFA");
      FI_PDFA_2 = Register(1656, "No description - PDFA_2");
      // Codes from 1700 to 1728 are audio and video formats. Codes 1729 to 1736 belong next to
      // them numerically but are registered at the very end of this constructor, so this block
      // looks complete without actually being so.
      FI_RIFFWAVE = Register(1700, "Windows Sound");
      FI_RIFFAVI = Register(1701, "Windows Video");
      FI_MIDI = Register(1702, "MIDI File");
      FI_DIRECTOR = Register(1703, "Macromedia Director");
      FI_FLASH6 = Register(1704, "Macromedia Flash 4-8");
      FI_QUICKTIME = Register(1705, "Quicktime Movie");
      FI_MP3_ID31 = Register(1706, "MPEG Layer3 ID3 Ver 1.x");
      FI_MP3_ID32 = Register(1707, "MPEG Layer3 ID3 Ver 2.x");
      FI_ID31 = Register(1708, "ID3 Ver 1.x");
      FI_ID32 = Register(1709, "ID3 Ver 2.x");
      FI_MP3 = Register(1710, "MPEG-1 audio - Layer 3");
      FI_MPGAV1L1 = Register(1711, "MPEG-1 audio - Layer 1");
      FI_MPGAV1L2 = Register(1712, "MPEG-1 audio - Layer 2");
      FI_MPGAV2L1 = Register(1713, "MPEG-2 audio - Layer 1");
      FI_MPGAV2L2 = Register(1714, "MPEG-2 audio - Layer 2");
      FI_MPGAV2L3 = Register(1715, "MPEG-2 audio - Layer 3");
      FI_ASF = Register(1716, "Advanced System Format");
      FI_WMV = Register(1717, "Windows Media Video");
      FI_WMA = Register(1718, "Windows Media Audio");
      FI_DVR_MS = Register(1719, "Microsoft Digital Video Recording");
      FI_REALMEDIA = Register(1720, "Real Audio / Real Video");
      FI_MPEG1 = Register(1721, "MPEG-1 video");
      FI_MPEG2 = Register(1722, "MPEG-2 video");
      FI_ISOBASEMEDIAFILE = Register(1723, "ISO Base Media File");
      FI_MPEG4 = Register(1724, "MPEG-4 file");
      FI_MPEG7 = Register(1725, "MPEG-7 file");
      FI_RIFF = Register(1726, "Resource Interchange File Format");
      FI_FLASH9 = Register(1727, "Macromedia Flash 9");
      FI_FLASH10 = Register(1728, "Macromedia Flash 10");
      // Codes from 1800 upward are mostly archives, executables, containers and mail stores. Codes
      // 1833 and 1834 are registered elsewhere in the constructor, out of sequence with this run.
      FI_EXECUTABLE = Register(1800, "EXE / DLL File");
      FI_COM = Register(1801, ".COM File");
      FI_ZIP = Register(1802, ".ZIP/JAR File");
      FI_ZIPEXE = Register(1803, "Self UnZIPping .EXE");
      FI_ARC = Register(1804, ".ARC File");
      FI_BINDER = Register(1805, "MS Office Binder");
      FI_UNIXCOMP = Register(1806, "UNIX Compress");
      FI_TAR = Register(1807, "UNIX Tar");
      FI_ENVOY = Register(1808, "Envoy");
      FI_QUICKFINDER = Register(1809, "QuickFinder");
      FI_WINCLIPFILE = Register(1810, "Windows Clipboard File");
      FI_ENVOY7 = Register(1811, "Envoy 7");
      FI_STUFFIT = Register(1812, "StuffIt");
      FI_LZH = Register(1813, "LZH Compress");
      FI_LZH_SFX = Register(1814, "Self-Extracting LZH");
      FI_GZIP = Register(1815, "UNIX GZip");
      FI_JAVACLASS = Register(1816, "Java Class File");
      FI_MBOX = Register(1817, "mbox(RFC-822 mailbox)");
      FI_NSF6 = Register(1818, "Lotus Notes Database R6.x");
      FI_ENCRYPTED_UNKNOWNMSFTOFFICEDOC = Register(1819, "Generic Password Protected Microsoft Office 2007 Document");
      FI_MSCAB = Register(1820, "Microsoft Cabinet File");
      FI_RAR = Register(1821, ".RAR File");
      FI_RAREXE = Register(1822, "Self extracting RAR File");
      FI_MICROSOFTINFOPATH = Register(1823, "Microsoft InfoPath File");
      FI_MSONENOTEPACKAGE = Register(1824, "Microsoft OneNote Package");
      FI_WPL = Register(1825, "Windows Media Player Playlist");
      FI_7Z = Register(1826, "7z Archive File");
      FI_7ZEXE = Register(1827, "Self extracting 7z Archive File");
      FI_MSONENOTETOC = Register(1828, "Microsoft OneNote Table of Contents File");
      FI_MSONENOTE = Register(1829, "Microsoft OneNote File");
      FI_JSON = Register(1830, "No description - JSON");
      FI_OST_2013 = Register(1831, "Microsoft Outlook OST 2013");
      FI_MSONENOTEHTTP = Register(1832, "Microsoft OneNote SOAP/HTTP File");
      // Codes from 1900 to 1904 are all "No description - " entries. FI_NULL is a real FileFormat
      // object registered under 1902, not a C# null reference, so a test such as format == null is
      // unaffected by it.
      FI_CHUNKERBINARY = Register(1900, "No description - CHUNKERBINARY");
      FI_TESTQUEUE = Register(1901, "No description - TESTQUEUE");
      FI_NULL = Register(1902, "No description - NULL");
      FI_CATEST = Register(1903, "No description - CATEST");
      FI_CHUNKEROUTPUTTEST = Register(1904, "No description - CHUNKEROUTPUTTEST");
      // Codes from 1995 to 1999 are registered exactly like ordinary file formats. They are stored
      // in idMap and can be returned by an id lookup like any other entry; nothing here marks them
      // as special.
      FI_DEFAULT = Register(1995, "No description - DEFAULT");
      FI_PASSTHROUGH = Register(1996, "No description - PASSTHROUGH");
      FI_ANY = Register(1997, "No description - ANY");
      FI_NONE = Register(1998, "File Identification: None");
      // This description, "Unknown format", is also used for 4006 (FI_DONTVIEW). The two remain
      // separate entries, so comparing descriptions cannot tell callers which one they hold.
      FI_UNKNOWN = Register(1999, "Unknown format");
      // Codes from 2000 to 2090 are XML and DXL variants. Code 2009 is never registered, and
      // neither is any code from 2019 to 2029.
      FI_XML_ANY = Register(2000, "No description - XML_ANY");
      FI_XML_FLEXIONDOC = Register(2001, "No description - XML_FLEXIONDOC");
      FI_XML_FLEXIONDOC2 = Register(2002, "No description - XML_FLEXIONDOC2");
      FI_XML_FLEXIONDOC3 = Register(2003, "No description - XML_FLEXIONDOC3");
      FI_XML_FLEXIONDOC4 = Register(2004, "Flexiondoc v4.0 (XML)");
      FI_XML_FLEXIONDOC5 = Register(2005, "Flexiondoc v5.0 (XML)");
      FI_XML_FLEXIONDOC5_1 = Register(2006, "Flexiondoc v5.1 (XML)");
      FI_XML_DXL = Register(2007, "Domino XML Document");
      FI_XML_FLEXIONDOC5_2 = Register(2008, "Flexiondoc v5.2 (XML)");
      FI_XML_ADOBEINX = Register(2010, "Adobe Indesign Interchange");
      FI_XML_VISIO = Register(2012, "Microsoft Visio XML");
      // Code 2011 is registered after 2012. Because idMap is keyed by id, the order of these two
      // lines changes nothing except which field is assigned first.
      FI_ML = Register(2011, "No description - ML");
      FI_DXL_MAILARCHIVE = Register(2015, "Mail Archive DXL");
      FI_DXL_MAILMESSAGE = Register(2016, "Mail Message DXL");
      FI_DXL_GENERIC = Register(2017, "Generic DXL");
      FI_DXL_MAILRULE = Register(2018, "Mail Rule DXL");
      // The Flexiondoc codes are not contiguous: 5.2 is at 2008, 5.3 at 2030, and "Latest" at 2033
      // sits between 5.4 (2032) and 5.5 (2034). Code order therefore does not follow version
      // order, and a numerically higher code does not mean a newer version.
      FI_XML_FLEXIONDOC5_3 = Register(2030, "Flexiondoc v5.3 (XML)");
      FI_XML_OPENDOCUMENT_1_0 = Register(2031, "OASIS OpenDocument v1.0 (XML)");
      FI_XML_FLEXIONDOC5_4 = Register(2032, "Flexiondoc v5.4 (XML)");
      FI_XML_FLEXIONDOC_LATEST = Register(2033, "Flexiondoc, Latest version (XML)");
      FI_XML_FLEXIONDOC5_5 = Register(2034, "Flexiondoc v5.5 (XML)");
      FI_XML_FLEXIONDOC5_6 = Register(2035, "Flexiondoc v5.6 (XML)");
      FI_XML_FLEXIONDOC5_7 = Register(2036, "Flexiondoc v5.7 (XML)");
      FI_XML_BITFORM = Register(2090, "No description - XML_BITFORM");
      // Codes from 2200 to 2275 mix CAD, publishing, presentation, drawing and image entries. Code
      // 2275 is registered at the end of the constructor, not in this run.
      FI_AUTOCADDWG2008 = Register(2200, "AutoCAD 2008 Drawing");
      FI_PUBLISHER2003 = Register(2201, "Microsoft Publisher 2000/2003");
      FI_PUBLISHER2007 = Register(2202, "Microsoft Publisher 2007");
      FI_OPENOFFICEIMPRESS1 = Register(2203, "Open Office 1.x Impress");
      FI_OPENOFFICEIMPRESS2 = Register(2204, "Open Office 2.x Impress (ODF 1.1)");
      FI_SYMPHONYPRESENTATION = Register(2205, "IBM/Lotus Symphony Presentation (ODF 1.1)");
      FI_OPENOFFICEDRAW1 = Register(2206, "Open Office 1.x Draw");
      FI_OPENOFFICEDRAW2 = Register(2207, "Open Office 2.x Draw (ODF 1.1)");
      FI_POWERPOINTTEMPLATE2007 = Register(2208, "Microsoft PowerPoint 2007/2008 Template");
      FI_POWERPOINT2007_MACRO = Register(2209, "Microsoft PowerPoint 2007/2008 Macro Enabled Presentation");
      FI_POWERPOINTTEMPLATE2007_MACRO = Register(2210, "Microsoft PowerPoint 2007/2008 Macro Enabled Template");
      FI_POWERPOINTSLIDESHOW2007 = Register(2211, "Microsoft PowerPoint 2007/2008 Slideshow");
      FI_POWERPOINTSLIDESHOW2007_MACRO = Register(2212, "Microsoft PowerPoint 2007/2008 Macro Enabled Slideshow");
      FI_RPIX = Register(2213, "Oracle Multimedia Internal Raster Format");
      FI_OPENOFFICEIMPRESS3 = Register(2214, "Open Office 3.x Impress (ODF 1.2)");
      FI_OPENOFFICEDRAW3 = Register(2215, "Open Office 3.x Draw (ODF 1.2)");
      FI_PRESENTATIONS_X4 = Register(2216, "Corel Presentations X4");
      FI_ACCESSSNAPSHOT = Register(2217, "Microsoft Access Snapshot File");
      FI_STAROFFICEIMPRESS9 = Register(2218, "StarOffice 9 Impress (ODF 1.2)");
      FI_STAROFFICEDRAW9 = Register(2219, "StarOffice 9 Draw (ODF 1.2)");
      FI_ORACLEOPENOFFICEIMPRESS3 = Register(2220, "Oracle Open Office 3.x Impress (ODF 1.2)");
      FI_ORACLEOPENOFFICEDRAW3 = Register(2221, "Oracle Open Office 3.x Draw (ODF 1.2)");
      FI_POWERPOINT2010 = Register(2222, "Microsoft PowerPoint 2010/2011");
      FI_POWERPOINTTEMPLATE2010 = Register(2223, "Microsoft PowerPoint 2010/2011 Template");
      FI_POWERPOINTTEMPLATE2010_MACRO = Register(2224, "Microsoft PowerPoint 2010/2011 Macro Enabled Template");
      FI_POWERPOINTSLIDESHOW2010 = Register(2225, "Microsoft PowerPoint 2010/2011 Slideshow");
      FI_POWERPOINT2010_MACRO = Register(2226, "Microsoft PowerPoint 2010/2011 Macro Enabled Presentation");
      FI_POWERPOINTSLIDESHOW2010_MACRO = Register(2227, "Microsoft PowerPoint 2010/2011 Macro Enabled Slideshow");
      FI_ENCRYPTED_PPT2010 = Register(2228, "Password Protected Microsoft PowerPoint 2010-2016");
      FI_AUTOCADDWG2010 = Register(2229, "AutoCAD 2010/2011/2012 Drawing");
      FI_PRESENTATIONS_X5 = Register(2230, "Corel Presentations X5");
      FI_IWORK_KEYNOTE = Register(2231, "Apple iWork Keynote File");
      FI_IWORK_KEYNOTE_PREVIEW = Register(2232, "Apple iWork Keynote File Preview");
      FI_SVG = Register(2233, "Scalable Vector Graphics File");
      FI_AUTODESK_DWF_ARCHIVED = Register(2234, "AutoDesk DWF Archive File");
      FI_POWERPOINT2013 = Register(2235, "Microsoft PowerPoint 2013");
      FI_POWERPOINTTEMPLATE2013 = Register(2236, "Microsoft PowerPoint 2013 Template");
      FI_POWERPOINTTEMPLATE2013_MACRO = Register(2237, "Microsoft PowerPoint 2013 Macro Enabled Template");
      FI_POWERPOINTSLIDESHOW2013 = Register(2238, "Microsoft PowerPoint 2013 Slideshow");
      FI_POWERPOINT2013_MACRO = Register(2239, "Microsoft PowerPoint 2013 Macro Enabled Presentation");
      FI_POWERPOINTSLIDESHOW2013_MACRO = Register(2240, "Microsoft PowerPoint 2013 Macro Enabled Slideshow");
      FI_OFFICETHEME = Register(2241, "Microsoft Office Theme File");
      FI_ADOBEPHOTOSHOP_PSB = Register(2242, "Adobe Photoshop Large Document Format");
      FI_DICOM = Register(2243, "Digital Imaging and Communications in Medicine (DICOM) File");
      FI_PRESENTATIONS_X6 = Register(2244, "Corel Presentations X6");
      FI_AUTOCADDWG2013 = Register(2245, "AutoCAD 2013/2014/2015 Drawing");
      FI_HARVARDGRAPHICS98 = Register(2246, "Harvard Graphics 98");
      FI_VISIO2013 = Register(2247, "Microsoft Visio 2013");
      FI_VISIOTEMPLATE2013 = Register(2248, "Microsoft Visio 2013 Template");
      FI_VISIOSTENCIL2013 = Register(2249, "Microsoft Visio 2013 Stencil");
      FI_VISIO2013_MACRO = Register(2250, "Microsoft Visio 2013 Macro Enabled Drawing");
      FI_VISIOTEMPLATE2013_MACRO = Register(2251, "Microsoft Visio 2013 Macro Enabled Template");
      FI_VISIOSTENCIL2013_MACRO = Register(2252, "Microsoft Visio 2013 Macro Enabled Stencil");
      FI_LIBREOFFICEIMPRESS3 = Register(2253, "Libre Office 3.x Impress (ODF 1.2)");
      FI_LIBREOFFICEDRAW3 = Register(2254, "Libre Office 3.x Draw (ODF 1.2)");
      FI_LIBREOFFICEIMPRESS4 = Register(2255, "Libre Office 4.x Impress (ODF 1.2)");
      FI_LIBREOFFICEDRAW4 = Register(2256, "Libre Office 4.x Draw (ODF 1.2)");
      FI_APACHEOFFICEIMPRESS3 = Register(2257, "Apache Office 3.x Impress (ODF 1.2)");
      FI_APACHEOFFICEDRAW3 = Register(2258, "Apache Office 3.x Draw (ODF 1.2)");
      FI_APACHEOFFICEIMPRESS4 = Register(2259, "Apache Office 4.x Impress (ODF 1.2)");
      FI_APACHEOFFICEDRAW4 = Register(2260, "Apache Office 4.x Draw (ODF 1.2)");
      FI_TIFFANDJPG = Register(2261, "No description - TIFFANDJPG");
      FI_POWERPOINT2016 = Register(2262, "Microsoft PowerPoint 2016");
      FI_POWERPOINTTEMPLATE2016 = Register(2263, "Microsoft PowerPoint 2016 Template");
      FI_POWERPOINTTEMPLATE2016_MACRO = Register(2264, "Microsoft PowerPoint 2016 Macro Enabled Template");
      FI_POWERPOINTSLIDESHOW2016 = Register(2265, "Microsoft PowerPoint 2016 Slideshow");
      FI_POWERPOINT2016_MACRO = Register(2266, "Microsoft PowerPoint 2016 Macro Enabled Presentation");
      FI_POWERPOINTSLIDESHOW2016_MACRO = Register(2267, "Microsoft PowerPoint 2016 Macro Enabled Slideshow");
      FI_PRESENTATIONS_X7 = Register(2268, "Corel Presentations X7");
      FI_STRICTXML_POWERPOINT2013 = Register(2269, "Strict Open XML 2013 Presentation");
      FI_STRICTXML_POWERPOINT2016 = Register(2270, "Strict Open XML 2016 Presentation");
      FI_CORELDRAWX = Register(2271, "Corel Draw X4 - X7");
      FI_WEBP = Register(2272, "WebP Image");
      FI_IWORK13_KEYNOTE = Register(2273, "Apple iWork 2013-2019 Keynote File");
      FI_CORELDRAWX_TEMPLATE = Register(2274, "Corel Draw X4 - X7 Template");
      // Codes from 2400 to 2406 cover Windows shell and help files and font files.
      FI_WIN_EXPLORERCMD = Register(2400, "Microsoft Windows Explorer Command File");
      FI_WIN_SHORTCUT = Register(2401, "Windows shortcut");
      FI_WINDOWSHELP = Register(2402, "Windows Help File");
      FI_WIN_COMPILEDHELP = Register(2403, "Windows Compiled Help File");
      FI_TRUETYPEFONT = Register(2404, "TrueType Font File");
      FI_TRUETYPECOLLECTION = Register(2405, "TrueType Font Collection File");
      FI_TRUETYPEFONT_MAC = Register(2406, "TrueType (MAC) Font File");
      // Codes from 2500 to 2511 continue the spreadsheet family far from the 1400 block. A range
      // check such as 1400 to 1499 would miss these entries.
      FI_EXCEL2016 = Register(2500, "Microsoft Excel 2016 Workbook");
      FI_EXCEL2016_MACRO = Register(2501, "Microsoft Excel 2016 Macro Enabled Workbook");
      FI_EXCELTEMPLATE2016 = Register(2502, "Microsoft Excel 2016 Template");
      FI_EXCELTEMPLATE2016_MACRO = Register(2503, "Microsoft Excel 2016 Macro Enabled Template");
      FI_EXCEL2016_ADDINMACRO = Register(2504, "Microsoft Excel 2016 Excel Add-in Macro File");
      FI_EXCEL2016_BINARY = Register(2505, "Microsoft Excel 2016 Binary");
      FI_QUATTROPROX7NB = Register(2506, "Quattro Pro Win X7");
      FI_STRICTXML_EXCEL2013 = Register(2507, "Strict Open XML 2013 Spreadsheet");
      FI_STRICTXML_EXCEL2016 = Register(2508, "Strict Open XML 2016 Spreadsheet");
      FI_IWORK13_NUMBERS = Register(2509, "Apple iWork 2013-2019 Numbers File");
      FI_CELLEBRITE_XLSX = Register(2510, "Cellebrite Excel Report File");
      FI_ENCRYPTED_CELLEBRITE_XLSX = Register(2511, "Cellebrite Encrypted Excel Report File");
      // Codes 1394 and 1833 are registered here, between the 2500 block and the 4000 block, far
      // from their numeric neighbours. They are still distinct from every other code in the
      // constructor, which is the only requirement Dictionary.Add places on them.
      FI_RSMF_EML = Register(1394, "Relativity Short Message Format");
      FI_RSMF_ZIP = Register(1833, "Relativity Short Message ZIP");
      // Codes from 4000 upward are mostly plain text and HTML distinguished by encoding, together
      // with several Unknown entries. Code 4081 is never registered.
      FI_ASCII = Register(4000, "Unknown (ASCII)");
      FI_HEX = Register(4001, "Unknown (Hex)");
      FI_ANSI = Register(4002, "Unknown (ANSI)");
      FI_UNICODE = Register(4003, "Unknown (Unicode)");
      FI_ASCII8 = Register(4004, "Unknown (ASCII 8)");
      FI_ANSI8 = Register(4005, "Unknown (ANSI 8)");
      // FI_DONTVIEW has the same description as FI_UNKNOWN (1999) but a different code, so the two
      // are different keys and different objects.
      FI_DONTVIEW = Register(4006, "Unknown format");
      FI_MAC = Register(4007, "Unknown (Mac)");
      FI_MAC8 = Register(4008, "Unknown (Mac 8)");
      FI_SHIFTJIS = Register(4009, "Text - Japanese (ShiftJIS)");
      FI_CHINESEGB = Register(4010, "Text - Chinese (GB)");
      FI_HANGEUL = Register(4011, "Text - Korean (Hangul)");
      FI_CHINESEBIG5 = Register(4012, "Text - Chinese (Big 5)");
      FI_LATIN2 = Register(4013, "Text - Unknown (DOS Latin 2)");
      FI_JAPANESE_EUC = Register(4014, "Text - Japanese (EUC)");
      FI_HEBREW_OLDCODE = Register(4015, "Text - Hebrew (7-bit)");
      FI_HEBREW_PC8 = Register(4016, "Text - Hebrew (IBM PC8)");
      FI_HEBREW_E0 = Register(4017, "Text - Hebrew (VAX E0)");
      FI_HEBREW_WINDOWS = Register(4018, "Text - Hebrew (Windows ANSI 1255)");
      FI_ARABIC_710 = Register(4019, "No description - ARABIC_710");
      FI_ARABIC_720 = Register(4020, "No description - ARABIC_720");
      FI_ARABIC_WINDOWS = Register(4021, "No description - ARABIC_WINDOWS");
      FI_7BITTEXT = Register(4022, "Text - 7-Bit File");
      FI_JAPANESE_JIS = Register(4023, "Text - Japanese (JIS)");
      FI_CENTRALEU_1250 = Register(4024, "Text - Central European");
      FI_UTF8 = Register(4025, "UTF-8 encoded Text");
      FI_EBCDIC_37 = Register(4026, "Text - U.S. English/Portuguese (EBCDIC 37)");
      FI_EBCDIC_273 = Register(4027, "Text - Austrian/German (EBCDIC 273)");
      FI_EBCDIC_277 = Register(4028, "Text - Danish/Norwegian (EBCDIC 277)");
      FI_EBCDIC_278 = Register(4029, "Text - Finnish/Swedish (EBCDIC 278)");
      FI_EBCDIC_280 = Register(4030, "Text - Italian (EBCDIC 280)");
      FI_EBCDIC_284 = Register(4031, "Text - Spanish (EBCDIC 284)");
      FI_EBCDIC_285 = Register(4032, "Text - U.K. English (EBCDIC 285)");
      FI_EBCDIC_297 = Register(4033, "Text - French (EBCDIC 297)");
      FI_EBCDIC_500 = Register(4034, "Text - Belgian/International (EBCDIC 500)");
      FI_EBCDIC_870 = Register(4035, "Text - Eastern European (EBCDIC 870)");
      FI_EBCDIC_871 = Register(4036, "Text - Icelandic (EBCDIC 871)");
      FI_EBCDIC_1026 = Register(4037, "Text - Turkish (EBCDIC 1026)");
      // The HTML EBCDIC codes follow the text EBCDIC codes at a fixed distance of 12. For example,
      // text EBCDIC 37 is 4026 and HTML EBCDIC 37 is 4038; text EBCDIC 1026 is 4037 and HTML
      // EBCDIC 1026 is 4049. Nothing computes this offset, so a new entry added to either list
      // would have to keep it by hand if other code relies on it.
      FI_HTML_EBCDIC_37 = Register(4038, "HTML - U.S. English/Portuguese (EBCDIC 37)");
      FI_HTML_EBCDIC_273 = Register(4039, "HTML - Austrian/German  (EBCDIC 273)");
      FI_HTML_EBCDIC_277 = Register(4040, "HTML - Danish/Norwegian (EBCDIC 277)");
      FI_HTML_EBCDIC_278 = Register(4041, "HTML - Finnish/Swedish (EBCDIC 278)");
      FI_HTML_EBCDIC_280 = Register(4042, "HTML - Italian (EBCDIC 280)");
      FI_HTML_EBCDIC_284 = Register(4043, "HTML - Spanish (EBCDIC 284)");
      FI_HTML_EBCDIC_285 = Register(4044, "HTML - U.K. English (EBCDIC 285)");
      FI_HTML_EBCDIC_297 = Register(4045, "HTML - French (EBCDIC 297)");
      FI_HTML_EBCDIC_500 = Register(4046, "HTML - Belgian/International (EBCDIC 500)");
      FI_HTML_EBCDIC_870 = Register(4047, "HTML - Eastern European (EBCDIC 870)");
      FI_HTML_EBCDIC_871 = Register(4048, "HTML - Icelandic (EBCDIC 871)");
      FI_HTML_EBCDIC_1026 = Register(4049, "HTML - Turkish (EBCDIC 1026)");
      // The encoded-text entries alternate between a whole encoded text on an even code and its
      // continued part on the next odd code: UUE uses 4050 and 4051, XXE 4052 and 4053, YEnc 4054
      // and 4055, and BinHex 4056 and 4057.
      FI_UUENCODEDTEXT = Register(4050, "UUE Encoded Text");
      FI_UUENCODEDPART = Register(4051, "UUE Encoded Continued Part");
      FI_XXENCODEDTEXT = Register(4052, "XXE Encoded Text");
      FI_XXENCODEDPART = Register(4053, "XXE Encoded Continued Part");
      FI_YENCODEDTEXT = Register(4054, "YEnc Encoded Text");
      FI_YENCODEDPART = Register(4055, "YEnc Encoded Continued Part");
      FI_BINHEXENCODEDTEXT = Register(4056, "BinHex Encoded Text");
      FI_BINHEXENCODEDPART = Register(4057, "BinHex Encoded Continued Part");
      FI_ARABIC_ASMO708 = Register(4058, "Text - Arabic (ASMO-708)");
      FI_ARABIC_DOS = Register(4059, "Text - Arabic (DOS OEM 720 TRANSPARENT ASMO)");
      FI_ARABIC_ISO = Register(4060, "Text - Arabic (ISO 8859-6)");
      FI_ARABIC_MAC = Register(4061, "Text - Arabic (Mac)");
      FI_BALTIC_ISO = Register(4062, "Text - Baltic (ISO 8859-4)");
      FI_BALTIC_WINDOWS = Register(4063, "Text - Baltic (Windows ANSI 1257)");
      FI_CENTRALEUROPEAN_DOS = Register(4064, "Text - Central European (DOS OEM 852 Latin II)");
      FI_CENTRALEUROPEAN_ISO = Register(4065, "Text - Central European (ISO 8859-2)");
      FI_CENTRALEUROPEAN_MAC = Register(4066, "Text - Central European (Mac)");
      FI_CENTRALEUROPEAN_WINDOWS = Register(4067, "Text - Central European (Windows ANSI 1250)");
      FI_CHINESESIMPLIFIED_WINDOWS = Register(4068, "Text - Chinese Simplified (Windows ANSI 936 [GB2312])");
      FI_CHINESETRADITIONAL_WINDOWS = Register(4069, "Text - Chinese Traditional (Windows ANSI 950 [BIG5])");
      FI_CYRILLIC_DOS = Register(4070, "Text - Cyrillic (DOS OEM 855)");
      FI_CYRILLIC_ISO = Register(4071, "Text - Cyrillic (ISO 8859-5)");
      FI_CYRILLIC_KOI8R = Register(4072, "Text - Cyrillic (KOI8-R)");
      FI_CYRILLIC_MAC = Register(4073, "Text - Cyrillic (Mac)");
      FI_CYRILLIC_WINDOWS = Register(4074, "Text - Cyrillic (Windows ANSI 1251)");
      FI_GREEK_ISO = Register(4075, "Text - Greek (ISO 8859-7)");
      FI_GREEK_MAC = Register(4076, "Text - Greek (Mac)");
      FI_GREEK_WINDOWS = Register(4077, "Text - Greek (Windows ANSI 1253)");
      FI_HEBREW_DOS = Register(4078, "Text - Hebrew (DOS OEM 862)");
      FI_HEBREW_ISO_VISUAL = Register(4079, "Text - Hebrew (ISO 8859-8)");
      FI_JAPANESE_MAC = Register(4080, "Text - Japanese (Mac)");
      // Code 4081 is skipped between Japanese Mac (4080) and this entry, so idMap has no entry for
      // it.
      FI_KOREAN_JOHAB = Register(4082, "Text - Korean (Windows ANSI 1361 [Johab])");
      FI_KOREAN_WINDOWS = Register(4083, "Text - Korean (Windows ANSI 949)");
      FI_RUSSIAN_DOS = Register(4084, "Text - Russian (DOS OEM 866)");
      FI_THAI_WINDOWS = Register(4085, "Text - Thai (Windows ANSI 874)");
      FI_TURKISH_DOS = Register(4086, "Text - Turkish (DOS OEM 857)");
      FI_TURKISH_ISO = Register(4087, "Text - Turkish (ISO 8859-9)");
      FI_TURKISH_MAC = Register(4088, "Text - Turkish (Mac)");
      FI_TURKISH_WINDOWS = Register(4089, "Text - Turkish (Windows ANSI 1254)");
      FI_VIETNAMESE_WINDOWS = Register(4090, "Text - Vietnamese (Windows ANSI 1258)");
      FI_WESTERNEUROPEAN_ISO = Register(4091, "Text - Western European (ISO 8859-1)");
      FI_WESTERNEUROPEAN_MAC = Register(4092, "Text - Western European (Mac)");
      FI_WESTERNEUROPEAN_WINDOWS = Register(4093, "Text - Western European (Windows ANSI 1252)");
      // The HTML encodings roughly mirror the text encodings from 4058 on, but the distance
      // between them is not constant. Arabic ASMO-708 goes from 4058 to 4094, a distance of 36,
      // and the same holds up to Arabic Mac (4061 to 4097). Then HTML Arabic Windows at 4098 has
      // no neighbour among the text entries, so Baltic ISO goes from 4062 to 4099, a distance of
      // 37.
      FI_HTML_ARABIC_ASMO708 = Register(4094, "HTML - Arabic (ASMO-708)");
      FI_HTML_ARABIC_DOS = Register(4095, "HTML - Arabic (DOS OEM 720 TRANSPARENT ASMO)");
      FI_HTML_ARABIC_ISO = Register(4096, "HTML - Arabic (ISO 8859-6)");
      FI_HTML_ARABIC_MAC = Register(4097, "HTML - Arabic (Mac)");
      FI_HTML_ARABIC_WINDOWS = Register(4098, "HTML - Arabic (Windows ANSI 1256)");
      FI_HTML_BALTIC_ISO = Register(4099, "HTML - Baltic (ISO 8859-4)");
      FI_HTML_BALTIC_WINDOWS = Register(4100, "HTML - Baltic (Windows ANSI 1257)");
      FI_HTML_CENTRALEUROPEAN_DOS = Register(4101, "HTML - Central European (DOS OEM 852 Latin II)");
      FI_HTML_CENTRALEUROPEAN_ISO = Register(4102, "HTML - Central European (ISO 8859-2)");
      FI_HTML_CENTRALEUROPEAN_MAC = Register(4103, "HTML - Central European (Mac)");
      FI_HTML_CENTRALEUROPEAN_WINDOWS = Register(4104, "HTML - Central European (Windows ANSI 1250)");
      FI_HTML_CHINESESIMPLIFIED_EUC = Register(4105, "HTML - Chinese Simplified (EUC)");
      FI_HTML_CHINESESIMPLIFIED_WINDOWS = Register(4106, "HTML - Chinese Simplified (Windows ANSI 936 [GB2312])");
      FI_HTML_CHINESETRADITIONAL_WINDOWS = Register(4107, "HTML - Chinese Traditional (Windows ANSI 950 [BIG5])");
      FI_HTML_CYRILLIC_DOS = Register(4108, "HTML - Cyrillic (DOS OEM 855)");
      FI_HTML_CYRILLIC_ISO = Register(4109, "HTML - Cyrillic (ISO 8859-5)");
      FI_HTML_CYRILLIC_KOI8R = Register(4110, "HTML - Cyrillic (KOI8-R)");
      FI_HTML_CYRILLIC_MAC = Register(4111, "HTML - Cyrillic (Mac)");
      FI_HTML_CYRILLIC_WINDOWS = Register(4112, "HTML - Cyrillic (Windows ANSI 1251)");
      FI_HTML_GREEK_ISO = Register(4113, "HTML - Greek (ISO 8859-7)");
      FI_HTML_GREEK_MAC = Register(4114, "HTML - Greek (Mac)");
      FI_HTML_GREEK_WINDOWS = Register(4115, "HTML - Greek (Windows ANSI 1253)");
      FI_HTML_HEBREW_DOS = Register(4116, "HTML - Hebrew (DOS OEM 862)");
      FI_HTML_HEBREW_ISO_VISUAL = Register(4117, "HTML - Hebrew (ISO 8859-8)");
      FI_HTML_HEBREW_WINDOWS = Register(4118, "HTML - Hebrew (Windows ANSI 1255)");
      FI_HTML_JAPANESE_MAC = Register(4119, "HTML - Japanese (Mac)");
      FI_HTML_JAPANESE_SHIFTJIS = Register(4120, "HTML - Japanese (Windows Shift-JIS ANSI 932)");
      FI_HTML_KOREAN_JOHAB = Register(4121, "HTML - Korean (Windows ANSI 1361 [Johab])");
      FI_HTML_KOREAN_WINDOWS = Register(4122, "HTML - Korean (Windows ANSI 949)");
      FI_HTML_RUSSIAN_DOS = Register(4123, "HTML - Russian (DOS OEM 866)");
      FI_HTML_THAI_WINDOWS = Register(4124, "HTML - Thai (Windows ANSI 874)");
      FI_HTML_TURKISH_DOS = Register(4125, "HTML - Turkish (DOS OEM 857)");
      FI_HTML_TURKISH_ISO = Register(4126, "HTML - Turkish (ISO 8859-9)");
      FI_HTML_TURKISH_MAC = Register(4127, "HTML - Turkish (Mac)");
      FI_HTML_TURKISH_WINDOWS = Register(4128, "HTML - Turkish (Windows ANSI 1254)");
      FI_HTML_VIETNAMESE_WINDOWS = Register(4129, "HTML - Vietnamese (Windows ANSI 1258)");
      FI_HTML_WESTERNEUROPEAN_ISO = Register(4130, "HTML - Western European (ISO 8859-1)");
      FI_HTML_WESTERNEUROPEAN_MAC = Register(4131, "HTML - Western European (Mac)");
      FI_HTML_WESTERNEUROPEAN_WINDOWS = Register(4132, "HTML - Western European (Windows ANSI 1252)");
      // Code 4750 stands alone; nothing is registered between 4133 and 4749 or between 4751 and
      // 4999.
      FI_PLUGIN = Register(4750, "No description - PLUGIN");
      // Codes from 5000 to 5015 describe pictures or bitmaps held inside other documents. Three of
      // them distinguish Windows metafile variants only by a bracketed code in the description.
      FI_BINARYMETAFILE = Register(5000, "Windows Metafile [5000]");
      FI_WPFWPG = Register(5001, "WordPerfect Graphic [B]");
      FI_AMISNAPSHOT = Register(5002, "Ami (internal bitmap)");
      FI_WORDSNAPSHOT = Register(5003, "Word (internal bitmap)");
      FI_BINARYMACPICT = Register(5004, "Mac PICT2 Binary");
      FI_BINARYMETABMP = Register(5005, "Windows Metafile [5005]");
      FI_BINARYMETAPICT = Register(5006, "Windows Metafile [5006]");
      FI_WPFWORKSEMBED = Register(5007, "PerfectWorks Picture");
      FI_WPG2EMBED = Register(5008, "WPG2 (internal bitmap)");
      FI_WINDOWSDIB = Register(5009, "Windows DIB");
      FI_WPG1EMBED = Register(5010, "WPG1 (internal bitmap)");
      // Codes 5011 and 5012 share the description "Embedded Bitmap", and 5013 and 5014 share "IAF
      // (internal bitmap)". Each code still gets its own instance.
      FI_GDSFEMBED = Register(5011, "Embedded Bitmap");
      FI_WINBMPCOREINFO = Register(5012, "Embedded Bitmap");
      FI_IAFBWEMBED = Register(5013, "IAF (internal bitmap)");
      FI_IAFCOLOREMBED = Register(5014, "IAF (internal bitmap)");
      FI_PICTEMBED = Register(5015, "PICT (internal bitmap)");
      // The OCR entries from 5100 to 5102 and the single 5200 entry all use the "No description -
      // " form.
      FI_OCRTEXT = Register(5100, "No description - OCRTEXT");
      FI_OCRRTF = Register(5101, "No description - OCRRTF");
      FI_OCRHTML = Register(5102, "No description - OCRHTML");
      FI_EDRM1 = Register(5200, "No description - EDRM1");
      // Codes from 6100 to 6115 describe evidence and image container files, with plain, data and
      // encrypted variants each under its own code. For example, the logical evidence file version
      // 2 appears as 6106 plain and 6113 encrypted.
      FI_AD1 = Register(6100, "Access Data Logical Image File");
      FI_AD1PART = Register(6101, "Access Data Logical Image Partial File");
      FI_AD1ENCRYPT = Register(6102, "Encrypted Access Data Logical Image File");
      FI_EX01 = Register(6103, "Encase Evidence File Version 2");
      FI_ENCASELEFV1 = Register(6104, "Encase Logical Evidence File Version 1");
      FI_ENCASELEDFV1 = Register(6105, "Encase Logical Evidence Data File Version 1");
      FI_ENCASELEFV2 = Register(6106, "Encase Logical Evidence File Version 2");
      FI_ENCASELEDFV2 = Register(6107, "Encase Logical Evidence Data File Version 2");
      FI_E01 = Register(6108, "Encase Evidence File Version 1");
      FI_E01_DATA = Register(6109, "Encase Evidence Data File Version 1");
      FI_EX01_DATA = Register(6110, "Encase Evidence Data File Version 2");
      FI_ENCRYPTED_EX01 = Register(6111, "Encrypted Encase Evidence File Version 2");
      FI_ENCRYPTED_EX01_DATA = Register(6112, "Encrypted Encase Evidence Data File Version 2");
      FI_ENCRYPTED_ENCASELEFV2 = Register(6113, "Encrypted Encase Logical Evidence File Version 2");
      FI_ENCRYPTED_ENCASELEDFV2 = Register(6114, "Encrypted Encase Logical Evidence Data File Version 2");
      FI_ENCRYPTED_E01 = Register(6115, "Password Protected Encase Evidence File Version 1");
      // Codes from 6200 to 6205 describe transcript and evidence export files. They are the
      // highest ordinary codes before the final 65535 entry.
      FI_PTF = Register(6200, "Portable Transcript File");
      FI_TRN = Register(6201, "Summation Transcript Export File");
      FI_LEF = Register(6202, "LiveNote Evidence File");
      FI_TRANSCRIPTTXT = Register(6203, "Transcript Text File");
      FI_TRANSCRIPTRTF = Register(6204, "Transcript RTF File");
      FI_XMEF = Register(6205, "TextMap Evidence File");
      // Codes 1729 to 1736 continue the multimedia block that stopped at 1728. Registering them
      // here, after the 6200 block, has no effect on lookup, but it does mean a reader scanning
      // the 1700s above will not see them.
      FI_HEIC = Register(1729, "HEIC Image File");
      FI_OGG = Register(1730, "Ogg");
      FI_OGG_OPUS = Register(1731, "Ogg Opus");
      FI_OGG_VORBIS = Register(1732, "Ogg Vorbis");
      FI_OGG_THEORA_OPUS = Register(1733, "Ogg Theora Opus");
      FI_OGG_THEORA_VORBIS = Register(1734, "Ogg Theora Vorbis");
      FI_OGG_VP8_OPUS = Register(1735, "Ogg VP8 Opus");
      FI_OGG_VP8_VORBIS = Register(1736, "Ogg VP8 Vorbis");
      // Code 1834 follows 1833, which is registered beside the 1394 entry, so the 1800 block is
      // split across three places in the constructor.
      FI_ENCRYPTED_UNKNOWNIWORKS13DOC = Register(1834, "Generic Password Protected Apple Iwork 2013-2019 Document");
      // Codes 1393 and 1395 surround 1394, which is registered earlier beside the 1833 entry.
      // Together they fill 1393 to 1395, while 1391 stays unused.
      FI_ENCRYPTED_IWORK13_PAGES = Register(1393, "Apple iWork 2013-2019 Encrypted Pages File");
      FI_ENCRYPTED_IWORK13_NUMBERS = Register(1395, "Apple iWork 2013-2019 Encrypted Numbers File");
      // Code 2275 extends the 2200 block by one, after FI_CORELDRAWX_TEMPLATE at 2274.
      FI_ENCRYPTED_IWORK13_KEYNOTE = Register(2275, "Apple iWork 2013-2019 Encrypted Keynote File");
      // Code 65535 is the largest code registered here and lies far above every other range, so it
      // cannot collide with any of them. It is added to idMap like any other entry.
      UNMAPPEDSCCFI = Register(65535, "FI code code could not be mapped");
    }

    /// <summary>
    /// Register is the only place in this constructor that writes to idMap. Each call both builds a
    /// format and records it, so a format can only exist here if it is also in the dictionary.
    /// </summary>
    private static FileFormat Register(int code, string description) {
      // A new instance is created on every call, so two calls with the same description still
      // produce two different objects, and reference equality holds only between a field and its
      // own dictionary entry.
      var format = new FileFormat(code, description);
      // The key is format.id, not the code argument, so the uniqueness check applies to whatever
      // id the constructor sets. Dictionary.Add throws ArgumentException if that key is already
      // present. Inside the static constructor, that exception becomes a
      // TypeInitializationException and makes the whole type unusable.
      idMap.Add(format.id, format);
      // The caller gets back the very object that was just stored, so a later lookup by id returns
      // the same reference as the matching FI_ field and can be compared with ==.
      return format;
    }
  }
}
