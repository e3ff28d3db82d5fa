/*
 * Drives a hidden Word instance through COM late binding. CreateApplication starts Word, then
 * CreateDocument or OpenDocument loads a document and caches its paragraph, table, window, pane,
 * view and selection objects in fields. Later editing calls read those cached fields instead of
 * walking the object model again. Every call into Word goes through reflection InvokeMember, so
 * member names and positional argument order must match Word's object model, and enum values reach
 * Word as plain integers. Public members catch failures, store the message in LastError, print the
 * exception and return false or do nothing. The usual order is create, load, edit text or tables,
 * save, Close, Quit.
 */
using System;
using System.Collections;
using System.Text;

namespace Torbetra.Windows.Forms.Office
{
    /// <summary>
    /// Instances come only from CreateApplication. Each instance owns one Word process and at most
    /// one current document. State lives in the object fields below, so calls on one instance
    /// depend on which earlier calls have set those fields.
    /// </summary>
    public class Word
    {
        /// <summary>
        /// Encodings passed as the Encoding argument of SaveAs. Only msoEncodingUTF8 is used here,
        /// by SaveAsTxt. The numbers are what Word receives, so they must stay as declared.
        /// </summary>
        public enum MsoEncoding
        {
            msoEncodingEBCDICUSCanada = 37,
            msoEncodingOEMUnitedStates = 437,
            msoEncodingEBCDICInternational = 500,
            msoEncodingArabicASMO = 708,
            msoEncodingArabicTransparentASMO = 720,
            msoEncodingOEMGreek437G = 737,
            msoEncodingOEMBaltic = 775,
            msoEncodingOEMMultilingualLatinI = 850,
            msoEncodingOEMMultilingualLatinII = 852,
            msoEncodingOEMCyrillic = 855,
            msoEncodingOEMTurkish = 857,
            msoEncodingOEMPortuguese = 860,
            msoEncodingOEMIcelandic = 861,
            msoEncodingOEMHebrew = 862,
            msoEncodingOEMCanadianFrench = 863,
            msoEncodingOEMArabic = 864,
            msoEncodingOEMNordic = 865,
            msoEncodingOEMCyrillicII = 866,
            msoEncodingOEMModernGreek = 869,
            msoEncodingEBCDICMultilingualROECELatin2 = 870,
            msoEncodingThai = 874,
            msoEncodingEBCDICGreekModern = 875,
            msoEncodingJapaneseShiftJIS = 932,
            msoEncodingSimplifiedChineseGBK = 936,
            msoEncodingKorean = 949,
            msoEncodingTraditionalChineseBig5 = 950,
            msoEncodingEBCDICTurkishLatin5 = 1026,
            msoEncodingUnicodeLittleEndian = 1200,
            msoEncodingUnicodeBigEndian = 1201,
            msoEncodingCentralEuropean = 1250,
            msoEncodingCyrillic = 1251,
            msoEncodingWestern = 1252,
            msoEncodingGreek = 1253,
            msoEncodingTurkish = 1254,
            msoEncodingHebrew = 1255,
            msoEncodingArabic = 1256,
            msoEncodingBaltic = 1257,
            msoEncodingVietnamese = 1258,
            msoEncodingKoreanJohab = 1361,
            msoEncodingMacRoman = 10000,
            msoEncodingMacJapanese = 10001,
            msoEncodingMacTraditionalChineseBig5 = 10002,
            msoEncodingMacKorean = 10003,
            msoEncodingMacArabic = 10004,
            msoEncodingMacHebrew = 10005,
            msoEncodingMacGreek1 = 10006,
            msoEncodingMacCyrillic = 10007,
            msoEncodingMacSimplifiedChineseGB2312 = 10008,
            msoEncodingMacRomania = 10010,
            msoEncodingMacUkraine = 10017,
            msoEncodingMacLatin2 = 10029,
            msoEncodingMacIcelandic = 10079,
            msoEncodingMacTurkish = 10081,
            msoEncodingMacCroatia = 10082,
            msoEncodingTaiwanCNS = 20000,
            msoEncodingTaiwanTCA = 20001,
            msoEncodingTaiwanEten = 20002,
            msoEncodingTaiwanIBM5550 = 20003,
            msoEncodingTaiwanTeleText = 20004,
            msoEncodingTaiwanWang = 20005,
            msoEncodingIA5IRV = 20105,
            msoEncodingIA5German = 20106,
            msoEncodingIA5Swedish = 20107,
            msoEncodingIA5Norwegian = 20108,
            msoEncodingUSASCII = 20127,
            msoEncodingT61 = 20261,
            msoEncodingISO6937NonSpacingAccent = 20269,
            msoEncodingEBCDICGermany = 20273,
            msoEncodingEBCDICDenmarkNorway = 20277,
            msoEncodingEBCDICFinlandSweden = 20278,
            msoEncodingEBCDICItaly = 20280,
            msoEncodingEBCDICLatinAmericaSpain = 20284,
            msoEncodingEBCDICUnitedKingdom = 20285,
            msoEncodingEBCDICJapaneseKatakanaExtended = 20290,
            msoEncodingEBCDICFrance = 20297,
            msoEncodingEBCDICArabic = 20420,
            msoEncodingEBCDICGreek = 20423,
            msoEncodingEBCDICHebrew = 20424,
            msoEncodingEBCDICKoreanExtended = 20833,
            msoEncodingEBCDICThai = 20838,
            msoEncodingKOI8R = 20866,
            msoEncodingEBCDICIcelandic = 20871,
            msoEncodingEBCDICRussian = 20880,
            msoEncodingEBCDICTurkish = 20905,
            msoEncodingEBCDICSerbianBulgarian = 21025,
            msoEncodingExtAlphaLowercase = 21027,
            msoEncodingKOI8U = 21866,
            msoEncodingISO88591Latin1 = 28591,
            msoEncodingISO88592CentralEurope = 28592,
            msoEncodingISO88593Latin3 = 28593,
            msoEncodingISO88594Baltic = 28594,
            msoEncodingISO88595Cyrillic = 28595,
            msoEncodingISO88596Arabic = 28596,
            msoEncodingISO88597Greek = 28597,
            msoEncodingISO88598Hebrew = 28598,
            msoEncodingISO88599Turkish = 28599,
            msoEncodingISO885915Latin9 = 28605,
            msoEncodingEuropa3 = 29001,
            msoEncodingAutoDetect = 50001,
            msoEncodingISO2022JPNoHalfwidthKatakana = 50220,
            msoEncodingISO2022JPJISX02021984 = 50221,
            msoEncodingISO2022JPJISX02011989 = 50222,
            msoEncodingISO2022KR = 50225,
            msoEncodingISO2022CNTraditionalChinese = 50227,
            msoEncodingISO2022CNSimplifiedChinese = 50229,
            msoEncodingEBCDICJapaneseKatakanaExtendedAndJapanese = 50930,
            msoEncodingEBCDICUSCanadaAndJapanese = 50931,
            msoEncodingJapaneseAutoDetect = 50932,
            msoEncodingEBCDICKoreanExtendedAndKorean = 50933,
            msoEncodingEBCDICSimplifiedChineseExtendedAndSimplifiedChinese = 50935,
            msoEncodingSimplifiedChineseAutoDetect = 50936,
            msoEncodingEBCDICUSCanadaAndTraditionalChinese = 50937,
            msoEncodingEBCDICJapaneseLatinExtendedAndJapanese = 50939,
            msoEncodingKoreanAutoDetect = 50949,
            msoEncodingTraditionalChineseAutoDetect = 50950,
            msoEncodingCyrillicAutoDetect = 51251,
            msoEncodingGreekAutoDetect = 51253,
            msoEncodingArabicAutoDetect = 51256,
            msoEncodingEUCJapanese = 51932,
            msoEncodingEUCChineseSimplifiedChinese = 51936,
            msoEncodingEUCKorean = 51949,
            msoEncodingEUCTaiwaneseTraditionalChinese = 51950,
            msoEncodingHZGBSimplifiedChinese = 52936,
            msoEncodingISCIIDevanagari = 57002,
            msoEncodingISCIIBengali = 57003,
            msoEncodingISCIITamil = 57004,
            msoEncodingISCIITelugu = 57005,
            msoEncodingISCIIAssamese = 57006,
            msoEncodingISCIIOriya = 57007,
            msoEncodingISCIIKannada = 57008,
            msoEncodingISCIIMalayalam = 57009,
            msoEncodingISCIIGujarati = 57010,
            msoEncodingISCIIPunjabi = 57011,
            msoEncodingUTF7 = 65000,
            /// <summary>
            /// Chosen by SaveAsTxt so the saved text file is written as UTF-8.
            /// </summary>
            msoEncodingUTF8 = 65001
        }

        /// <summary>
        /// Column sizing passed as the last argument of Tables.Add. The two-argument AddTable
        /// overload uses wdAutoFitFixed.
        /// </summary>
        public enum WdAutoFitBehavior
        {
            wdAutoFitFixed = 0,
            wdAutoFitContent = 1,
            wdAutoFitWindow = 2
        }

        /// <summary>
        /// Indexes into the selection's Borders collection, used by SelectionBorders and
        /// SelectionBordersVisible. The values are negative and are not in declaration order, so
        /// they are Word's own identifiers rather than positions.
        /// </summary>
        public enum WdBorderType
        {
            wdBorderBottom = -3,
            wdBorderDiagonalDown = -7,
            wdBorderDiagonalUp = -8,
            wdBorderHorizontal = -5,
            wdBorderLeft = -2,
            wdBorderRight = -4,
            wdBorderTop = -1,
            wdBorderVertical = -6
        }

        /// <summary>
        /// Table behavior passed to Tables.Add. The two-argument AddTable overload picks
        /// wdWord8TableBehavior.
        /// </summary>
        public enum WdDefaultTableBehavior
        {
            wdWord8TableBehavior = 0,
            wdWord9TableBehavior = 1
        }

        /// <summary>
        /// Field kinds accepted by SelectionFieldsAdd; the parameterless overload inserts
        /// wdFieldData. Members are listed alphabetically, not by value, so new ones must be given
        /// explicit values.
        /// </summary>
        public enum WdFieldType
        {
            wdFieldAddin = 81,
            wdFieldAddressBlock = 93,
            wdFieldAdvance = 84,
            wdFieldAsk = 38,
            wdFieldAuthor = 17,
            wdFieldAutoNum = 54,
            wdFieldAutoNumLegal = 53,
            wdFieldAutoNumOutline = 52,
            wdFieldAutoText = 79,
            wdFieldAutoTextList = 89,
            wdFieldBarCode = 63,
            wdFieldBidiOutline = 92,
            wdFieldComments = 19,
            wdFieldCompare = 80,
            wdFieldCreateDate = 21,
            wdFieldData = 40,
            wdFieldDatabase = 78,
            wdFieldDate = 31,
            wdFieldDDE = 45,
            wdFieldDDEAuto = 46,
            wdFieldDocProperty = 85,
            wdFieldDocVariable = 64,
            wdFieldEditTime = 25,
            wdFieldEmbed = 58,
            wdFieldEmpty = -1,
            wdFieldExpression = 34,
            wdFieldFileName = 29,
            wdFieldFileSize = 69,
            wdFieldFillIn = 39,
            wdFieldFootnoteRef = 5,
            wdFieldFormCheckBox = 71,
            wdFieldFormDropDown = 83,
            wdFieldFormTextInput = 70,
            wdFieldFormula = 49,
            wdFieldGlossary = 47,
            wdFieldGoToButton = 50,
            wdFieldGreetingLine = 94,
            wdFieldHTMLActiveX = 91,
            wdFieldHyperlink = 88,
            wdFieldIf = 7,
            wdFieldImport = 55,
            wdFieldInclude = 36,
            wdFieldIncludePicture = 67,
            wdFieldIncludeText = 68,
            wdFieldIndex = 8,
            wdFieldIndexEntry = 4,
            wdFieldInfo = 14,
            wdFieldKeyWord = 18,
            wdFieldLastSavedBy = 20,
            wdFieldLink = 56,
            wdFieldListNum = 90,
            wdFieldMacroButton = 51,
            wdFieldMergeField = 59,
            wdFieldMergeRec = 44,
            wdFieldMergeSeq = 75,
            wdFieldNext = 41,
            wdFieldNextIf = 42,
            wdFieldNoteRef = 72,
            wdFieldNumChars = 28,
            wdFieldNumPages = 26,
            wdFieldNumWords = 27,
            wdFieldOCX = 87,
            wdFieldPage = 33,
            wdFieldPageRef = 37,
            wdFieldPrint = 48,
            wdFieldPrintDate = 23,
            wdFieldPrivate = 77,
            wdFieldQuote = 35,
            wdFieldRef = 3,
            wdFieldRefDoc = 11,
            wdFieldRevisionNum = 24,
            wdFieldSaveDate = 22,
            wdFieldSection = 65,
            wdFieldSectionPages = 66,
            wdFieldSequence = 12,
            wdFieldSet = 6,
            wdFieldShape = 95,
            wdFieldSkipIf = 43,
            wdFieldStyleRef = 10,
            wdFieldSubject = 16,
            wdFieldSubscriber = 82,
            wdFieldSymbol = 57,
            wdFieldTemplate = 30,
            wdFieldTime = 32,
            wdFieldTitle = 15,
            wdFieldTOA = 73,
            wdFieldTOAEntry = 74,
            wdFieldTOC = 13,
            wdFieldTOCEntry = 9,
            wdFieldUserAddress = 62,
            wdFieldUserInitials = 61,
            wdFieldUserName = 60
        }

        /// <summary>
        /// Language identifiers. WordCheckerSuggest uses only wdEnglishUS and wdRussian from this
        /// list.
        /// </summary>
        public enum WdLanguageID
        {
            wdLanguageNone = 0,
            wdNoProofing = 1024,
            wdArabic = 1025,
            wdBulgarian = 1026,
            wdCatalan = 1027,
            wdTraditionalChinese = 1028,
            wdCzech = 1029,
            wdDanish = 1030,
            wdGerman = 1031,
            wdGreek = 1032,
            wdEnglishUS = 1033,
            wdSpanish = 1034,
            wdFinnish = 1035,
            wdFrench = 1036,
            wdHebrew = 1037,
            wdHungarian = 1038,
            wdIcelandic = 1039,
            wdItalian = 1040,
            wdJapanese = 1041,
            wdKorean = 1042,
            wdDutch = 1043,
            wdNorwegianBokmol = 1044,
            wdPolish = 1045,
            wdPortugueseBrazil = 1046,
            wdRhaetoRomanic = 1047,
            wdRomanian = 1048,
            wdRussian = 1049,
            wdCroatian = 1050,
            wdSlovak = 1051,
            wdAlbanian = 1052,
            wdSwedish = 1053,
            wdThai = 1054,
            wdTurkish = 1055,
            wdUrdu = 1056,
            wdIndonesian = 1057,
            wdUkrainian = 1058,
            wdByelorussian = 1059,
            wdSlovenian = 1060,
            wdEstonian = 1061,
            wdLatvian = 1062,
            wdLithuanian = 1063,
            wdTajik = 1064,
            wdPersian = 1065,
            wdVietnamese = 1066,
            wdArmenian = 1067,
            wdAzeriLatin = 1068,
            wdBasque = 1069,
            wdSorbian = 1070,
            wdMacedonianFYROM = 1071,
            wdSesotho = 1072,
            /// <summary>
            /// Shares 1072 with wdSesotho. Both names send the same integer to Word, but converting
            /// that value back with ToString or Enum.GetName may produce either name.
            /// </summary>
            wdSutu = 1072,
            wdTsonga = 1073,
            wdTswana = 1074,
            wdVenda = 1075,
            wdXhosa = 1076,
            wdZulu = 1077,
            wdAfrikaans = 1078,
            wdGeorgian = 1079,
            wdFaeroese = 1080,
            wdHindi = 1081,
            wdMaltese = 1082,
            wdSamiLappish = 1083,
            wdGaelicScotland = 1084,
            wdYiddish = 1085,
            wdMalaysian = 1086,
            wdKazakh = 1087,
            wdKirghiz = 1088,
            /// <summary>
            /// Shares 1088 with wdKirghiz, so name lookups of that value may return either member.
            /// </summary>
            wdKyrgyz = 1088,
            wdSwahili = 1089,
            wdTurkmen = 1090,
            wdUzbekLatin = 1091,
            wdTatar = 1092,
            wdBengali = 1093,
            wdPunjabi = 1094,
            wdGujarati = 1095,
            wdOriya = 1096,
            wdTamil = 1097,
            wdTelugu = 1098,
            wdKannada = 1099,
            wdMalayalam = 1100,
            wdAssamese = 1101,
            wdMarathi = 1102,
            wdSanskrit = 1103,
            wdMongolian = 1104,
            wdTibetan = 1105,
            wdWelsh = 1106,
            wdKhmer = 1107,
            wdLao = 1108,
            wdBurmese = 1109,
            wdGalician = 1110,
            wdKonkani = 1111,
            wdManipuri = 1112,
            wdSindhi = 1113,
            wdSyriac = 1114,
            wdSinhalese = 1115,
            wdCherokee = 1116,
            wdInuktitut = 1117,
            wdAmharic = 1118,
            wdTamazight = 1119,
            wdKashmiri = 1120,
            wdNepali = 1121,
            wdFrisianNetherlands = 1122,
            wdPashto = 1123,
            wdFilipino = 1124,
            wdDivehi = 1125,
            wdEdo = 1126,
            wdFulfulde = 1127,
            wdHausa = 1128,
            wdIbibio = 1129,
            wdYoruba = 1130,
            wdIgbo = 1136,
            wdKanuri = 1137,
            wdOromo = 1138,
            wdTigrignaEthiopic = 1139,
            wdGuarani = 1140,
            wdHawaiian = 1141,
            wdLatin = 1142,
            wdSomali = 1143,
            wdYi = 1144,
            wdArabicIraq = 2049,
            wdSimplifiedChinese = 2052,
            wdSwissGerman = 2055,
            wdEnglishUK = 2057,
            wdMexicanSpanish = 2058,
            wdBelgianFrench = 2060,
            wdSwissItalian = 2064,
            wdBelgianDutch = 2067,
            wdNorwegianNynorsk = 2068,
            wdPortuguese = 2070,
            wdRomanianMoldova = 2072,
            wdRussianMoldova = 2073,
            wdSerbianLatin = 2074,
            wdSwedishFinland = 2077,
            wdAzeriCyrillic = 2092,
            wdGaelicIreland = 2108,
            wdMalayBruneiDarussalam = 2110,
            wdUzbekCyrillic = 2115,
            wdSindhiPakistan = 2137,
            wdTamazightLatin = 2143,
            wdTigrignaEritrea = 2163,
            wdArabicEgypt = 3073,
            wdChineseHongKongSAR = 3076,
            wdGermanAustria = 3079,
            wdEnglishAUS = 3081,
            wdSpanishModernSort = 3082,
            wdFrenchCanadian = 3084,
            wdSerbianCyrillic = 3098,
            wdArabicLibya = 4097,
            wdChineseSingapore = 4100,
            wdGermanLuxembourg = 4103,
            wdEnglishCanadian = 4105,
            wdSpanishGuatemala = 4106,
            wdSwissFrench = 4108,
            wdArabicAlgeria = 5121,
            wdChineseMacaoSAR = 5124,
            wdGermanLiechtenstein = 5127,
            wdEnglishNewZealand = 5129,
            wdSpanishCostaRica = 5130,
            wdFrenchLuxembourg = 5132,
            wdArabicMorocco = 6145,
            wdEnglishIreland = 6153,
            wdSpanishPanama = 6154,
            wdFrenchMonaco = 6156,
            wdArabicTunisia = 7169,
            wdEnglishSouthAfrica = 7177,
            wdSpanishDominicanRepublic = 7178,
            wdFrenchWestIndies = 7180,
            wdArabicOman = 8193,
            wdEnglishJamaica = 8201,
            wdSpanishVenezuela = 8202,
            wdFrenchReunion = 8204,
            wdArabicYemen = 9217,
            wdEnglishCaribbean = 9225,
            wdSpanishColombia = 9226,
            wdFrenchCongoDRC = 9228,
            wdArabicSyria = 10241,
            wdEnglishBelize = 10249,
            wdSpanishPeru = 10250,
            wdFrenchSenegal = 10252,
            wdArabicJordan = 11265,
            wdEnglishTrinidadTobago = 11273,
            wdSpanishArgentina = 11274,
            wdFrenchCameroon = 11276,
            wdArabicLebanon = 12289,
            wdEnglishZimbabwe = 12297,
            wdSpanishEcuador = 12298,
            wdFrenchCotedIvoire = 12300,
            wdArabicKuwait = 13313,
            wdEnglishPhilippines = 13321,
            wdSpanishChile = 13322,
            wdFrenchMali = 13324,
            wdArabicUAE = 14337,
            wdEnglishIndonesia = 14345,
            wdSpanishUruguay = 14346,
            wdFrenchMorocco = 14348,
            wdArabicBahrain = 15361,
            wdSpanishParaguay = 15370,
            wdFrenchHaiti = 15372,
            wdArabicQatar = 16385,
            wdSpanishBolivia = 16394,
            wdSpanishElSalvador = 17418,
            wdSpanishHonduras = 18442,
            wdSpanishNicaragua = 19466,
            wdSpanishPuertoRico = 20490
        }

        /// <summary>
        /// Document kind used by CreateDocument, which always passes wdNewBlankDocument.
        /// </summary>
        public enum WdNewDocumentType
        {
            wdNewBlankDocument = 0,
            wdNewWebPage = 1,
            wdNewEmailMessage = 2,
            wdNewFrameset = 3
        }

        /// <summary>
        /// Format argument for Close and Quit; both pass wdWordDocument.
        /// </summary>
        public enum WdOriginalFormat
        {
            wdWordDocument = 0,
            wdOriginalDocumentFormat = 1,
            wdPromptUser = 2
        }

        /// <summary>
        /// Values for the ParagraphAlignment setter. Declaration order differs from numeric order,
        /// so rely on names, not positions.
        /// </summary>
        public enum WdParagraphAlignment
        {
            wdAlignParagraphCenter = 1,
            wdAlignParagraphDistribute = 4,
            wdAlignParagraphJustify = 3,
            wdAlignParagraphJustifyHi = 7,
            wdAlignParagraphJustifyLow = 8,
            wdAlignParagraphJustifyMed = 5,
            wdAlignParagraphLeft = 0,
            wdAlignParagraphRight = 2,
            wdAlignParagraphThaiJustify = 9
        }

        /// <summary>
        /// File formats for SaveAs: SaveAs uses wdFormatDocument and SaveAsTxt uses
        /// wdFormatEncodedText.
        /// </summary>
        public enum WdSaveFormat
        {
            wdFormatDocument = 0,
            wdFormatDOSText = 4,
            wdFormatDOSTextLineBreaks = 5,
            wdFormatEncodedText = 7,
            wdFormatFilteredHTML = 10,
            wdFormatHTML = 8,
            wdFormatRTF = 6,
            wdFormatTemplate = 1,
            wdFormatText = 2,
            wdFormatTextLineBreaks = 3,
            /// <summary>
            /// Same value as wdFormatEncodedText, so Word cannot tell the two apart and name
            /// lookups of 7 may return either.
            /// </summary>
            wdFormatUnicodeText = 7,
            wdFormatWebArchive = 9
        }

        /// <summary>
        /// Close and Quit both pass wdDoNotSaveChanges, so anything not written by SaveAs or
        /// SaveAsTxt is discarded.
        /// </summary>
        public enum WdSaveOptions
        {
            wdDoNotSaveChanges = 0,
            wdPromptToSaveChanges = -2,
            wdSaveChanges = -1
        }

        /// <summary>
        /// Targets for the ViewSeekView setter, which moves the editing view between the main text,
        /// headers, footers and notes.
        /// </summary>
        public enum WdSeekView
        {
            wdSeekMainDocument = 0,
            wdSeekPrimaryHeader = 1,
            wdSeekFirstPageHeader = 2,
            wdSeekEvenPagesHeader = 3,
            wdSeekPrimaryFooter = 4,
            wdSeekFirstPageFooter = 5,
            wdSeekEvenPagesFooter = 6,
            wdSeekFootnotes = 7,
            wdSeekEndnotes = 8,
            wdSeekCurrentPageHeader = 9,
            wdSeekCurrentPageFooter = 10
        }

        /// <summary>
        /// Movement units for MoveUp and MoveDown; the one-argument overloads use wdLine.
        /// </summary>
        public enum WdUnits
        {
            wdCell = 12,
            wdCharacter = 1,
            wdCharacterFormatting = 13,
            wdColumn = 9,
            wdItem = 16,
            wdLine = 5,
            wdParagraph = 4,
            wdParagraphFormatting = 14,
            wdRow = 10,
            wdScreen = 7,
            wdSection = 8,
            wdSentence = 3,
            wdStory = 6,
            wdTable = 15,
            wdWindow = 11,
            wdWord = 2
        }

        /// <summary>
        /// Word application object set by CreateApplication. Quit sets it to null, after which Quit
        /// and SelectionFieldsAdd return false without calling Word.
        /// </summary>
        private object oApp;
        /// <summary>
        /// Current document from CreateDocument or OpenDocument. SaveAs, SaveAsTxt and Close return
        /// false while it is null, and Close resets it to null.
        /// </summary>
        private object oDocument;
        /// <summary>
        /// Application's Documents collection, fetched again on each load.
        /// </summary>
        private object oDocuments;
        /// <summary>
        /// Tables collection of the current document; AddTable adds into it.
        /// </summary>
        private object oTables;
        /// <summary>
        /// Table created by the most recent AddTable. TableCellFont and TableCellText address cells
        /// only in this table.
        /// </summary>
        private object oTable;
        /// <summary>
        /// Rows collection of oTable, set by AddTable and used by AddRow.
        /// </summary>
        private object oRows;
        /// <summary>
        /// Row returned by the latest AddRow; RowIndex reads its Index.
        /// </summary>
        private object oRow;
        /// <summary>
        /// Active window captured when a document is loaded; used only to reach the active pane.
        /// </summary>
        private object oActiveWindow;
        /// <summary>
        /// Active pane of that window, the source of oSelection and oView.
        /// </summary>
        private object oActivePane;
        /// <summary>
        /// Pane view whose SeekView the ViewSeekView setter changes.
        /// </summary>
        private object oView;
        /// <summary>
        /// Selection that the selection font, TypeText, border and MoveUp/MoveDown members act on.
        /// </summary>
        private object oSelection;
        /// <summary>
        /// Fields collection of the selection; SelectionFieldsAdd returns false while it is null.
        /// </summary>
        private object oSelectionFields;
        /// <summary>
        /// Selection range captured at load time, passed as the insertion range by
        /// SelectionFieldsAdd.
        /// </summary>
        private object oSelectionRange;
        /// <summary>
        /// Paragraphs collection of the document. ToLastParagraph, AddParagraph and AddTable return
        /// false while it is null.
        /// </summary>
        private object oParagraphs;
        /// <summary>
        /// Last paragraph as of the latest load or ToLastParagraph call; target of the
        /// ParagraphAlignment setter.
        /// </summary>
        private object oParagraph;
        /// <summary>
        /// Range of oParagraph. Only ToLastParagraph sets it, and ParagraphRangeFont,
        /// ParagraphRangeText and AddTable all depend on it.
        /// </summary>
        private object oParagraphRange;

        /// <summary>
        /// Backing field of LastError, written only inside catch blocks.
        /// </summary>
        private string last_error;

        /// <summary>
        /// Private so that callers must go through CreateApplication, which sets oApp before
        /// returning.
        /// </summary>
        private Word()
            : base()
        {
        }

        /// <summary>
        /// Runs only if Quit was never called, because Quit suppresses finalization. This shuts
        /// down the Word process when the wrapper is collected.
        /// </summary>
        ~Word()
        {
            this.Quit();
        }

        /// <summary>
        /// Message of the most recent failure. Successful calls never clear it, so check a method's
        /// return value before reading it.
        /// </summary>
        public string LastError
        {
            get { return last_error; }
            set { last_error = value; }
        }

        /// <summary>
        /// Prints the full exception text to the console and returns normally. Calls such as
        /// Exception(ex) reach this method, while catch clauses still name the System.Exception
        /// type.
        /// </summary>
        private void Exception(Exception ex)
        {
            System.Console.WriteLine(ex.ToString());
        }

        /// <summary>
        /// Starts Word by its ProgID and hides it. Unlike the other members, a failure here is
        /// thrown as a new Exception carrying the underlying error as its inner exception, rather
        /// than returned as false.
        /// </summary>
        public static Word CreateApplication()
        {
            Word word = new Word();
            try
            {
                // Returns null when the ProgID is not registered. Activator.CreateInstance then
                // throws on the null type, which ends up in the catch below.
                Type typeWord = Type.GetTypeFromProgID("Word.Application");
                word.oApp = Activator.CreateInstance(typeWord);
                // Word starts hidden; the Visible setter can show it later.
                word.SetProperty(word.oApp, "Visible", false);
            }
            catch (Exception ex)
            {
                throw new Exception(Environment.UserName, ex);
            }
            return word;
        }

        /// <summary>
        /// Adds a new document through Documents.Add and caches the objects that later calls need.
        /// The try covers only the Add call. A failure in the caching lookups after it is rethrown
        /// by GetProperty and escapes to the caller instead of producing false.
        /// </summary>
        public bool CreateDocument()
        {
            try
            {
                oDocuments = GetProperty(oApp, "Documents");
                // Type.Missing tells COM to use Word's default for that optional parameter.
                object missing = Type.Missing;
                object Visible = false;
                object NewTemplate = Word.WdNewDocumentType.wdNewBlankDocument;
                object DocumentDirection = true;
                // Arguments are positional, so their order, not the local variable names, decides
                // which parameter of Add each one fills.
                oDocument = InvokeMethod(oDocuments, "Add", new object[] { missing, Visible, NewTemplate, DocumentDirection });
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                return false;
            }
            // Each lookup runs only if the object it reads from was obtained, so a null early in
            // the chain leaves the later fields unchanged.
            if (oDocument != null)
                oParagraphs = GetProperty(oDocument, "Paragraphs");
            // Caches the last paragraph but not its range; ToLastParagraph must still run before
            // range-based members such as ParagraphRangeText or AddTable.
            if (oParagraphs != null)
                oParagraph = GetProperty(oParagraphs, "Last");
            if (oApp != null)
                oActiveWindow = GetProperty(oApp, "ActiveWindow");
            if (oDocument != null)
                oTables = GetProperty(oDocument, "Tables");
            if (oActiveWindow != null)
                oActivePane = GetProperty(oActiveWindow, "ActivePane");
            if (oActivePane != null)
                oSelection = GetProperty(oActivePane, "Selection");
            if (oActivePane != null)
                oView = GetProperty(oActivePane, "View");
            if (oActivePane != null)
                oSelection = GetProperty(oActivePane, "Selection");
            if (oSelection != null)
                oSelectionFields = GetProperty(oSelection, "Fields");
            // The range is read once here, and SelectionFieldsAdd keeps using this stored object
            // afterward.
            if (oSelection != null)
                oSelectionRange = GetProperty(oSelection, "Range");
            return true;
        }

        /// <summary>
        /// Opens file_name through Documents.Open, with Missing for the remaining fifteen optional
        /// parameters. It then caches the same objects as CreateDocument. Only the Open call is
        /// inside the try, so errors in the later lookups propagate to the caller.
        /// </summary>
        public bool OpenDocument(string file_name)
        {
            try
            {
                oDocuments = GetProperty(oApp, "Documents");
                object missing = Type.Missing;
                object Visible = false;
                object NewTemplate = Word.WdNewDocumentType.wdNewBlankDocument;
                object DocumentDirection = true;
                oDocument = InvokeMethod(oDocuments, "Open", new object[] { file_name, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing });
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                return false;
            }
            // Same caching chain as CreateDocument; each step is skipped when its source object is
            // null.
            if (oDocument != null)
                oParagraphs = GetProperty(oDocument, "Paragraphs");
            if (oParagraphs != null)
                oParagraph = GetProperty(oParagraphs, "Last");
            if (oApp != null)
                oActiveWindow = GetProperty(oApp, "ActiveWindow");
            if (oDocument != null)
                oTables = GetProperty(oDocument, "Tables");
            if (oActiveWindow != null)
                oActivePane = GetProperty(oActiveWindow, "ActivePane");
            if (oActivePane != null)
                oSelection = GetProperty(oActivePane, "Selection");
            if (oActivePane != null)
                oView = GetProperty(oActivePane, "View");
            if (oActivePane != null)
                oSelection = GetProperty(oActivePane, "Selection");
            if (oSelection != null)
                oSelectionFields = GetProperty(oSelection, "Fields");
            if (oSelection != null)
                oSelectionRange = GetProperty(oSelection, "Range");
            return true;
        }

        /// <summary>
        /// Write-only. Setting true shows the Word window that CreateApplication hid. A failure is
        /// only recorded in LastError.
        /// </summary>
        public bool Visible
        {
            set
            {
                try
                {
                    SetProperty(oApp, "Visible", value);
                }
                catch (Exception ex)
                {
                    LastError = ex.Message;
                    Exception(ex);
                }
            }
        }

        /// <summary>
        /// Write-only. It changes which part of the document (main text, header, footer or notes)
        /// the view edits. Failures are recorded in LastError only.
        /// </summary>
        public WdSeekView ViewSeekView
        {
            set
            {
                try
                {
                    SetProperty(oView, "SeekView", value);
                }
                catch (Exception ex)
                {
                    LastError = ex.Message;
                    Exception(ex);
                }
            }
        }

        /// <summary>
        /// Convenience overload that inserts a field of type wdFieldData.
        /// </summary>
        public bool SelectionFieldsAdd()
        {
            return SelectionFieldsAdd(WdFieldType.wdFieldData);
        }

        /// <summary>
        /// Inserts a field of the given type at the selection range cached at load time. It returns
        /// false without touching Word when no document has been loaded or after Quit.
        /// </summary>
        public bool SelectionFieldsAdd(WdFieldType type)
        {
            if (oSelectionFields == null)
                return false;
            if (oApp == null)
                return false;

            try
            {
                // Missing fills the two trailing optional parameters of Fields.Add, leaving Word's
                // defaults in place.
                object missing = System.Reflection.Missing.Value;
                oSelectionFields.GetType().InvokeMember("Add", System.Reflection.BindingFlags.InvokeMethod, null, oSelectionFields, new object[]
                        {
                            oSelectionRange,
                            type,
                            missing,
                            missing
                        });
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Write-only wrapper. The bool returned by SelectionFont is dropped, so a failure shows
        /// only in LastError.
        /// </summary>
        public bool SelectionFontBold
        {
            set
            {
                SelectionFont("Bold", value);
            }
        }

        /// <summary>
        /// Write-only wrapper around SelectionFont("Size", value); failures surface only in
        /// LastError.
        /// </summary>
        public int SelectionFontSize
        {
            set
            {
                SelectionFont("Size", value);
            }
        }

        /// <summary>
        /// Reads the selection's Font object on every call and sets the named property on it. The
        /// name is passed through unchanged, so it must be a Word Font property such as "Bold" or
        /// "Size". Returns false if oSelection is null or Word rejects the name or value.
        /// </summary>
        public bool SelectionFont(string porperty, object Value)
        {
            try
            {
                object Font = GetProperty(oSelection, "Font");
                SetProperty(Font, porperty, Value);
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Write-only. It types the string at the current selection through Selection.TypeText.
        /// Failures, including a null oSelection, are recorded in LastError only.
        /// </summary>
        public string SelectionTypeText
        {
            set
            {
                try
                {
                    oSelection.GetType().InvokeMember("TypeText", System.Reflection.BindingFlags.InvokeMethod, null, oSelection, new object[] { value });
                }
                catch (Exception ex)
                {
                    LastError = ex.Message;
                    Exception(ex);
                }
            }
        }

        /// <summary>
        /// Shows or hides one border of the selection by setting its Visible property.
        /// </summary>
        public bool SelectionBordersVisible(WdBorderType border, bool Value)
        {
            return SelectionBorders(border, "Visible", Value);
        }

        /// <summary>
        /// Looks up a single border in the selection's Borders collection and sets the named
        /// property on it. Returns false when the lookup or the assignment fails.
        /// </summary>
        public bool SelectionBorders(WdBorderType border, string porperty, object Value)
        {
            try
            {
                object Borders = GetProperty(oSelection, "Borders");
                object Border;
                // The border is fetched by calling Item with the enum value, which Word uses as
                // the border's index.
                Border = Borders.GetType().InvokeMember("Item", System.Reflection.BindingFlags.InvokeMethod, null, Borders, new object[] {border });
                SetProperty(Border, porperty, Value);
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Moves the selection up by whole lines. For example, MoveUp(2) moves two lines up.
        /// </summary>
        public bool MoveUp(int lines)
        {
            return MoveUp(lines, WdUnits.wdLine);
        }
        public bool MoveUp(int lines, WdUnits line_type)
        {
            try
            {
                // Word's order is unit, count, extend. Leaving extend as Missing makes the
                // selection move instead of growing.
                oSelection.GetType().InvokeMember("MoveUp", System.Reflection.BindingFlags.InvokeMethod, null, oSelection, new object[]
                            {
                                line_type,
                                lines,
                                Type.Missing
                            });
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Moves the selection down by whole lines, for example MoveDown(3) moves three lines down.
        /// </summary>
        public bool MoveDown(int lines)
        {
            return MoveDown(lines, WdUnits.wdLine);
        }
        public bool MoveDown(int lines, WdUnits line_type)
        {
            try
            {
                // Same argument order as MoveUp: unit, count, then Missing for extend.
                oSelection.GetType().InvokeMember("MoveDown", System.Reflection.BindingFlags.InvokeMethod, null, oSelection, new object[]
                            {
                                line_type,
                                lines,
                                Type.Missing
                            });
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Re-reads the document's current last paragraph and its range into oParagraph and
        /// oParagraphRange. Call it after loading and after each AddParagraph so that the
        /// range-based members and AddTable act on the newest paragraph.
        /// </summary>
        public bool ToLastParagraph()
        {
            if (oParagraphs == null) return false;
            try
            {
                // The null test repeats the guard above but is harmless. If Last fails, the catch
                // returns false and leaves oParagraphRange at its previous value.
                if (oParagraphs != null)
                    oParagraph = GetProperty(oParagraphs, "Last");
                if (oParagraph != null)
                    oParagraphRange = GetProperty(oParagraph, "Range");
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds a paragraph through Paragraphs.Add with no range argument. It does not refresh
        /// oParagraph or oParagraphRange, so ToLastParagraph must follow before text or fonts are
        /// applied.
        /// </summary>
        public bool AddParagraph()
        {
            if (oParagraphs == null) return false;
            try
            {
                oParagraphs.GetType().InvokeMember("Add", System.Reflection.BindingFlags.InvokeMethod, null, oParagraphs, new object[]
                            {
                                Type.Missing
                            });
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Write-only wrapper. Its bool result is dropped, so failures show only in LastError.
        /// </summary>
        public bool ParagraphRangeFontBold
        {
            set
            {
                ParagraphRangeFont("Bold", value);
            }
        }

        /// <summary>
        /// Write-only wrapper around ParagraphRangeFont("Size", value).
        /// </summary>
        public int ParagraphRangeFontSize
        {
            set
            {
                ParagraphRangeFont("Size", value);
            }
        }

        /// <summary>
        /// Sets a Font property on the cached paragraph range. Before any ToLastParagraph call the
        /// range is null, and the GetType call inside GetProperty fails; that failure is caught
        /// here and returned as false.
        /// </summary>
        public bool ParagraphRangeFont(string porperty, object Value)
        {
            try
            {
                object Font = GetProperty(oParagraphRange, "Font");
                SetProperty(Font, porperty, Value);
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Write-only. It replaces the whole text of the cached paragraph range. A failure,
        /// including a null range, is recorded in LastError only.
        /// </summary>
        public string ParagraphRangeText
        {
            set
            {
                try
                {
                    SetProperty(oParagraphRange, "Text", value);
                }
                catch (Exception ex)
                {
                    LastError = ex.Message;
                    Exception(ex);
                }
            }
        }
        
        /// <summary>
        /// Write-only. It sets Alignment on oParagraph, which is whatever paragraph was last at the
        /// latest load or ToLastParagraph call.
        /// </summary>
        public WdParagraphAlignment ParagraphAlignment
        {
            set
            {
                try
                {
                    SetProperty(oParagraph, "Alignment", value);
                }
                catch (Exception ex)
                {
                    LastError = ex.Message;
                    Exception(ex);
                }
            }
        }
        
        /// <summary>
        /// Two-argument form using wdWord8TableBehavior and wdAutoFitFixed, for example AddTable(3,
        /// 2) for three rows and two columns.
        /// </summary>
        public bool AddTable(int NumRows, int NumCollumns)
        {
            return AddTable(NumRows, NumCollumns, WdDefaultTableBehavior.wdWord8TableBehavior, WdAutoFitBehavior.wdAutoFitFixed);
        }
        /// <summary>
        /// Creates a table at the cached paragraph range and makes it the table that the cell and
        /// row members use. Only oParagraphs is checked up front. A null oTables or an unset range
        /// fails inside the try and returns false.
        /// </summary>
        public bool AddTable(int NumRows, int NumCollumns, WdDefaultTableBehavior defaultTableBehavior, WdAutoFitBehavior autoFitBehavior)
        {
            if (oParagraphs == null) return false;
            try
            {
                oTable = oTables.GetType().InvokeMember("Add", System.Reflection.BindingFlags.InvokeMethod, null, oTables, new object[]
                            {
                                oParagraphRange, 
                                NumRows, 
                                NumCollumns, 
                                defaultTableBehavior, 
                                autoFitBehavior
                            });
                // Caches the new table's Rows so AddRow can extend it.
                if (oTable != null)
                    oRows = GetProperty(oTable, "Rows");
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Appends a row to the latest table via Rows.Add with no position argument. It stores the
        /// row for RowIndex and returns false before any table exists.
        /// </summary>
        public bool AddRow()
        {
            if (oRows == null) return false;
            try
            {
                oRow = oRows.GetType().InvokeMember("Add", System.Reflection.BindingFlags.InvokeMethod, null, oRows, new object[]
                            {
                                Type.Missing
                            });
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Index of the row from the latest AddRow, or -1 when no row has been added or the lookup
        /// fails. For example, a table created with two rows followed by one AddRow reports 3.
        /// </summary>
        public int RowIndex
        {
            get
            {
                if (oRow == null) return -1;
                try
                {
                    object rowIndex = GetProperty(oRow, "Index");
                    // The unboxing cast succeeds only if Word returns a boxed int; any other type
                    // throws and yields -1 below.
                    return (int)rowIndex;
                }
                catch (Exception ex)
                {
                    LastError = ex.Message;
                    Exception(ex);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Sets Bold on one cell of the latest table; Row and Collumn are one-based as Word counts
        /// them.
        /// </summary>
        public bool TableCellFontBold(int Row, int Collumn, bool Value)
        {
            return TableCellFont(Row, Collumn, "Bold", Value);
        }

        /// <summary>
        /// Sets the font size of one cell in the latest table.
        /// </summary>
        public bool TableCellFontSize(int Row, int Collumn, int Value)
        {
            return TableCellFont(Row, Collumn, "Size", Value);
        }

        /// <summary>
        /// Finds the cell with Table.Cell(Row, Collumn), then its Range and the Range's Font, and
        /// sets the named property. Indexes outside the table, or no table yet, throw inside the
        /// try and return false.
        /// </summary>
        public bool TableCellFont(int Row, int Collumn, string porperty, object Value)
        {
            try
            {
                object Cell, Range, Font;
                Cell = oTable.GetType().InvokeMember("Cell", System.Reflection.BindingFlags.InvokeMethod, null, oTable, new object[]
                            {
                                Row, 
                                Collumn
                            });
                Range = GetProperty(Cell, "Range");
                Font = GetProperty(Range, "Font");
                SetProperty(Font, porperty, Value);
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Replaces the text of one cell in the latest table. For example, TableCellText(1, 1,
        /// "Name") fills the top-left cell. It returns false on bad indexes or when no table
        /// exists.
        /// </summary>
        public bool TableCellText(int Row, int Collumn, string Value)
        {
            try
            {
                object Cell, Range;
                Cell = oTable.GetType().InvokeMember("Cell", System.Reflection.BindingFlags.InvokeMethod, null, oTable, new object[]
                            {
                                Row, 
                                Collumn
                            });
                Range = GetProperty(Cell, "Range");
                SetProperty(Range, "Text", Value);
                return true;
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                return false;
            }
        }

        /// <summary>
        /// Checks one word's spelling in Word and returns null when it is spelled correctly.
        /// Otherwise it returns Word's suggestions, which may be an empty array. Nothing here is
        /// caught, so COM failures and a null word reach the caller as exceptions.
        /// </summary>
        public string[] WordCheckerSuggest(string word)
        {
            // Optional arguments
            object optional = System.Reflection.Missing.Value;

            object langId = System.Reflection.Missing.Value;
            // Picks the language by script: any Latin letter a–z after lowercasing selects
            // wdEnglishUS, anything else wdRussian. For example, "hello" and the mixed "tеst" go
            // English, while a word with only Cyrillic letters goes Russian.
            if (word.ToLower().LastIndexOfAny("qwertyuiopasdfghjklzxcvbnm".ToCharArray()) >= 0)
                langId = WdLanguageID.wdEnglishUS;
            else
                langId = WdLanguageID.wdRussian;
            // CheckSpelling
            bool correct = (bool)oApp.GetType().InvokeMember(
                "CheckSpelling",
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                oApp,
                new object[]
                {
                word,
                optional,
                optional,
                langId,
                optional,
                optional,
                optional,
                optional,
                optional,
                optional,
                optional,
                optional,
                optional
                });
            // CheckSpelling above received the word, Missing in every optional slot and langId in
            // the fourth position. A true result ends the method with null, which callers must
            // tell apart from an empty suggestion list.
            if (correct) return null;

            // GetSpellingSuggestions
            IEnumerable spellingSuggestions = (IEnumerable)oApp.GetType().InvokeMember(
                "GetSpellingSuggestions",
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                oApp,
                new object[]
                {
                    word,
                    optional,
                    optional,
                    langId,
                    optional,
                    optional,
                    optional,
                    optional,
                    optional,
                    optional,
                    optional,
                    optional,
                    optional,
                    optional
                });

            // GetSpellingSuggestions, called just above with the same argument layout plus one
            // more Missing, returns a COM collection that is enumerated here.
            ArrayList array = new ArrayList();
            // Get the results of GetSpellingSuggestions
            foreach (object suggestion in spellingSuggestions)
            {
                // Each suggestion's Name holds the suggested word; the "as" cast yields null, not
                // an exception, if Name is not a string.
                string name = GetProperty(suggestion, "Name") as string;
                array.Add(name);
            }
            // Drops the local reference to the COM collection once enumeration is done.
            spellingSuggestions = null;
            // ToArray with typeof(string) produces a typed string[] in the order Word enumerated
            // the suggestions.
            return (string[])array.ToArray(typeof(string));
        }

        /// <summary>
        /// Saves the current document as a Word document under file_name. It returns false without
        /// calling Word when no document or application is present or the name is null or empty.
        /// Word failures return false with the message in LastError.
        /// </summary>
        public bool SaveAs(string file_name)
        {
            if (oDocument == null) return false;
            if (oApp == null) return false;
            if (file_name == null) return false;
            if (file_name.Length == 0) return false;
            try
            {
                // The sixteen arguments are positional, so this list and the array below must keep
                // the same order.
                object FileName =file_name;
                object FileFormat = WdSaveFormat.wdFormatDocument;
                object LockComments = false;
                // Empty passwords and false flags are sent explicitly; the trailing parameters are
                // Missing so Word uses its defaults.
                object Password = "";
                object AddToRecentFiles = false;
                object WritePassword = "";
                object ReadOnlyRecommended = false;
                object EmbedTrueTypeFonts = false;
                object SaveNativePictureFormat = false;
                object SaveFormsData = false;
                object SaveAsAOCELetter = System.Type.Missing;
                object Encoding = System.Type.Missing;
                object InsertLineBreaks = System.Type.Missing;
                object AllowSubstitutions = System.Type.Missing;
                object LineEnding = System.Type.Missing;
                object AddBiDiMarks = System.Type.Missing;
                oDocument.GetType().InvokeMember("SaveAs", System.Reflection.BindingFlags.InvokeMethod, null, oDocument,
                    new object[]
                    {
                        FileName,
                        FileFormat,
                        LockComments,
                        Password,
                        AddToRecentFiles,
                        WritePassword,
                        ReadOnlyRecommended,
                        EmbedTrueTypeFonts,
                        SaveNativePictureFormat,
                        SaveFormsData,
                        SaveAsAOCELetter,
                        Encoding,
                        InsertLineBreaks,
                        AllowSubstitutions,
                        LineEnding,
                        AddBiDiMarks
                    });
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the current document as encoded text in UTF-8. It has the same guards and argument
        /// layout as SaveAs; only FileFormat and Encoding differ.
        /// </summary>
        public bool SaveAsTxt(string file_name)
        {
            if (oDocument == null) return false;
            if (oApp == null) return false;
            if (file_name == null) return false;
            if (file_name.Length == 0) return false;
            try
            {
                object FileName = file_name;

                // wdFormatEncodedText is the format that makes Word honour the Encoding argument
                // below.
                object FileFormat = WdSaveFormat.wdFormatEncodedText;
                object LockComments = false;
                object Password = "";
                object AddToRecentFiles = false;
                object WritePassword = "";
                object ReadOnlyRecommended = false;
                object EmbedTrueTypeFonts = false;
                object SaveNativePictureFormat = false;
                object SaveFormsData = false;
                object SaveAsAOCELetter = System.Type.Missing;

                object Encoding = MsoEncoding.msoEncodingUTF8;

                object InsertLineBreaks = System.Type.Missing;
                object AllowSubstitutions = System.Type.Missing;
                object LineEnding = System.Type.Missing;
                object AddBiDiMarks = System.Type.Missing;
                oDocument.GetType().InvokeMember("SaveAs", System.Reflection.BindingFlags.InvokeMethod, null, oDocument,
                    new object[]
                    {
                        FileName,
                        FileFormat,
                        LockComments,
                        Password,
                        AddToRecentFiles,
                        WritePassword,
                        ReadOnlyRecommended,
                        EmbedTrueTypeFonts,
                        SaveNativePictureFormat,
                        SaveFormsData,
                        SaveAsAOCELetter,
                        Encoding,
                        InsertLineBreaks,
                        AllowSubstitutions,
                        LineEnding,
                        AddBiDiMarks
                    });
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Closes the current document without saving, so SaveAs or SaveAsTxt must come first.
        /// oDocument is cleared on both success and failure, so a second Close returns false
        /// without calling Word.
        /// </summary>
        public bool Close()
        {
            if (oDocument == null) return false;
            try
            {
                object SaveChanges = WdSaveOptions.wdDoNotSaveChanges;
                object OriginalFormat = WdOriginalFormat.wdWordDocument;
                object RouteDocument = Type.Missing;
                oDocument.GetType().InvokeMember("Close", System.Reflection.BindingFlags.InvokeMethod, null, oDocument,
                    new object[]
                    {
                        SaveChanges, 
                        OriginalFormat, 
                        RouteDocument
                    });
                oDocument = null;
            }
            catch (Exception ex)
            {
                oDocument = null;
                LastError = ex.Message;
                Exception(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shuts down Word without saving open documents. oApp is cleared on both paths, so later
        /// calls that check oApp return false.
        /// </summary>
        public bool Quit()
        {
            if (oApp == null) return false;
            // Finalization is suppressed before the Quit call, so the finalizer will not invoke
            // Quit again even if this attempt fails.
            GC.SuppressFinalize(this);
            try
            {
                object SaveChanges = WdSaveOptions.wdDoNotSaveChanges;
                object OriginalFormat = WdOriginalFormat.wdWordDocument;
                object RouteDocument = Type.Missing;
                oApp.GetType().InvokeMember("Quit", System.Reflection.BindingFlags.InvokeMethod, null, oApp,
                    new object[]
                    {
                        SaveChanges, 
                        OriginalFormat, 
                        RouteDocument
                    });
                oApp = null;
            }
            catch (Exception ex)
            {
                oApp = null;
                LastError = ex.Message;
                Exception(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets a named property on a COM object through reflection. On failure it records
        /// LastError and prints the exception, then rethrows so the calling member's catch also
        /// runs. A null obj fails at GetType and follows the same path.
        /// </summary>
        private void SetProperty(object obj, string sProperty, object oValue)
        {
            try
            {
                obj.GetType().InvokeMember(sProperty, System.Reflection.BindingFlags.SetProperty, null, obj, new object[] { oValue });
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Reads a property that takes one index argument, passing oValue as that index. Errors are
        /// recorded, printed and rethrown.
        /// </summary>
        private object GetProperty(object obj, string sProperty, object oValue)
        {
            try
            {
                return obj.GetType().InvokeMember(sProperty, System.Reflection.BindingFlags.GetProperty, null, obj, new object[] { oValue });
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Reads a property indexed by two arguments, in the order given. Errors are recorded,
        /// printed and rethrown.
        /// </summary>
        private object GetProperty(object obj, string sProperty, object oValue1, object oValue2)
        {
            try
            {
                return obj.GetType().InvokeMember(sProperty, System.Reflection.BindingFlags.GetProperty, null, obj, new object[] { oValue1, oValue2 });
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Reads a plain property with no arguments; it is the getter used for every object lookup
        /// in this class. Errors are recorded, printed and rethrown to the caller.
        /// </summary>
        private object GetProperty(object obj, string sProperty)
        {
            try
            {
                return obj.GetType().InvokeMember(sProperty, System.Reflection.BindingFlags.GetProperty, null, obj, null);
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Calls a COM method with a prepared positional argument array; CreateDocument and
        /// OpenDocument use it for Add and Open. Errors are recorded, printed and rethrown.
        /// </summary>
        private object InvokeMethod(object obj, string sProperty, object[] oParam)
        {
            try
            {
                return obj.GetType().InvokeMember(sProperty, System.Reflection.BindingFlags.InvokeMethod, null, obj, oParam);
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Calls a COM method with a single argument wrapped into a one-element array. Errors are
        /// recorded, printed and rethrown.
        /// </summary>
        private object InvokeMethod(object obj, string sProperty, object oValue)
        {
            try
            {
                return obj.GetType().InvokeMember(sProperty, System.Reflection.BindingFlags.InvokeMethod, null, obj, new object[] { oValue });
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Exception(ex);
                throw ex;
            }
        }
    }
}
