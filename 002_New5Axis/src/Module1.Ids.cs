/// <summary>
/// Bitmap ids that the dialogs show under the module's short names; each keys one picture.
/// </summary>
internal partial class Module1
{
	internal static int bkc = 1001, bme = 1002, boc = 1003, bud = 1004, bum = 1005, bwe = 1006, dbu = 1007, dco = 1008;
	internal static int dob = 1009, gip = 1010, gix = 1011, giz = 1012, gjh = 1013, gju = 1014, gkf = 1015, gla = 1016;
	internal static int glc = 1017, goz = 1018, grc = 1019, gso = 1020, gtu = 1021, gus = 1022, gux = 1023, gvh = 1024;
	internal static int mec = 1025, mfe = 1026, mfk = 1027, mgv = 1028, mhi = 1029, mhy = 1030, min = 1031, miv = 1032;
	internal static int mjk = 1033, mkt = 1034, mlb = 1035, mli = 1036, mlr = 1037, mlz = 1038, moc = 1039, moz = 1040;
	internal static int mpf = 1041, mqf = 1042, mqx = 1043, mrf = 1044, mri = 1045, mrl = 1046, mru = 1047, mso = 1048;
	internal static int msv = 1049, mto = 1050, mtp = 1051, mxx = 1052, ncl = 1053, ndh = 1054, nfa = 1055, nkv = 1056;
	internal static int nmr = 1057, nmw = 1058, nos = 1059, nql = 1060, nsi = 1061, ooh = 1062, opx = 1063, oww = 1064;
	internal static int qfo = 1065, qgf = 1066, qgi = 1067, qgn = 1068, qgz = 1069, qhb = 1070, qkz = 1071, qln = 1072;
	internal static int qmh = 1073, qnc = 1074, qnj = 1075, qoa = 1076, qpd = 1077, qps = 1078, qpv = 1079, qqm = 1080;
	internal static int qqo = 1081, qqx = 1082, qrs = 1083, sfb = 1084, slm = 1085, sng = 1086, szx = 1087, szz = 1088;
	internal static int tae = 1089, tak = 1090, tgi = 1091, tgj = 1092, ths = 1093, tkp = 1094;
}
