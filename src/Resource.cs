#pragma warning disable 1591

namespace signals
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public static void UpdateIdValues()
		{
		}

		public class Attribute
		{
			
			// aapt resource value: 0x7f010006
			public const int adSize = 2130771974;
			
			// aapt resource value: 0x7f010007
			public const int adSizes = 2130771975;
			
			// aapt resource value: 0x7f010008
			public const int adUnitId = 2130771976;
			
			// aapt resource value: 0x7f010003
			public const int buttonSize = 2130771971;
			
			// aapt resource value: 0x7f010002
			public const int circleCrop = 2130771970;
			
			// aapt resource value: 0x7f010004
			public const int colorScheme = 2130771972;
			
			// aapt resource value: 0x7f010001
			public const int imageAspectRatio = 2130771969;
			
			// aapt resource value: 0x7f010000
			public const int imageAspectRatioAdjust = 2130771968;
			
			// aapt resource value: 0x7f010005
			public const int scopeUris = 2130771973;
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Attribute()
			{
			}
		}

		public class Color
		{
			
			// aapt resource value: 0x7f060008
			public const int common_google_signin_btn_text_dark = 2131099656;
			
			// aapt resource value: 0x7f060000
			public const int common_google_signin_btn_text_dark_default = 2131099648;
			
			// aapt resource value: 0x7f060001
			public const int common_google_signin_btn_text_dark_disabled = 2131099649;
			
			// aapt resource value: 0x7f060002
			public const int common_google_signin_btn_text_dark_focused = 2131099650;
			
			// aapt resource value: 0x7f060003
			public const int common_google_signin_btn_text_dark_pressed = 2131099651;
			
			// aapt resource value: 0x7f060009
			public const int common_google_signin_btn_text_light = 2131099657;
			
			// aapt resource value: 0x7f060004
			public const int common_google_signin_btn_text_light_default = 2131099652;
			
			// aapt resource value: 0x7f060005
			public const int common_google_signin_btn_text_light_disabled = 2131099653;
			
			// aapt resource value: 0x7f060006
			public const int common_google_signin_btn_text_light_focused = 2131099654;
			
			// aapt resource value: 0x7f060007
			public const int common_google_signin_btn_text_light_pressed = 2131099655;
			
			// aapt resource value: 0x7f06000a
			public const int common_google_signin_btn_tint = 2131099658;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Color()
			{
			}
		}

		public class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int advdagkashooom = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int arabiclan1 = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int arabiclanguage = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int arrow = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int attention = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int backgrouding = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int backgroundfalse = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int backgroundforexam = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int backgroundimage = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int backgroundlistingview = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int backgroundrowexam = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int backgroundtrue = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int backlistview = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int buttonexambackground = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int common_full_open_on_phone = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int common_google_signin_btn_icon_dark = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int common_google_signin_btn_icon_dark_focused = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int common_google_signin_btn_icon_dark_normal = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int common_google_signin_btn_icon_dark_normal_background = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int common_google_signin_btn_icon_disabled = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int common_google_signin_btn_icon_light = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int common_google_signin_btn_icon_light_focused = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int common_google_signin_btn_icon_light_normal = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int common_google_signin_btn_icon_light_normal_background = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int common_google_signin_btn_text_dark = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int common_google_signin_btn_text_dark_focused = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int common_google_signin_btn_text_dark_normal = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int common_google_signin_btn_text_dark_normal_background = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int common_google_signin_btn_text_disabled = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int common_google_signin_btn_text_light = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int common_google_signin_btn_text_light_focused = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int common_google_signin_btn_text_light_normal = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int common_google_signin_btn_text_light_normal_background = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int englishlan1 = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int englishlanguage = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int googleg_disabled_color_18 = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int googleg_standard_color_18 = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int happay = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int Icon = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int imagear1 = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int imagebutton = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int k1 = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int k10 = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int k11 = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int k12 = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int k13 = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int k14 = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int k15 = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int k16 = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int k17 = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int k18 = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int k19 = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int k2 = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int k20 = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int k21 = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int k22 = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int k23 = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int k24 = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int k25 = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int k26 = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int k27 = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int k28 = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int k29 = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int k3 = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int k30 = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int k31 = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int k32 = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int k33 = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int k34 = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int k35 = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int k36 = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int k37 = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int k38 = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int k39 = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int k4 = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int k40 = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int k5 = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int k6 = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int k7 = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int k8 = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int k9 = 2130837584;
			
			// aapt resource value: 0x7f0200eb
			public const int miclickdwon = 2130837739;
			
			// aapt resource value: 0x7f0200e9
			public const int msgclose = 2130837737;
			
			// aapt resource value: 0x7f0200ea
			public const int mystar = 2130837738;
			
			// aapt resource value: 0x7f020051
			public const int o1 = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int o10 = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int o11 = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int o12 = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int o13 = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int o14 = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int o15 = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int o16 = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int o17 = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int o18 = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int o19 = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int o2 = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int o20 = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int o21 = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int o22 = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int o23 = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int o24 = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int o25 = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int o26 = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int o27 = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int o28 = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int o29 = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int o3 = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int o30 = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int o31 = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int o32 = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int o33 = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int o34 = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int o35 = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int o36 = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int o37 = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int o38 = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int o39 = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int o4 = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int o40 = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int o41 = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int o42 = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int o43 = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int o44 = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int o45 = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int o46 = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int o47 = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int o48 = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int o49 = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int o5 = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int o50 = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int o51 = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int o52 = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int o53 = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int o54 = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int o55 = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int o56 = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int o6 = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int o7 = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int o8 = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int o9 = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int po12 = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int po2 = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int po24 = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int po4 = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int po6 = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int po8 = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int r1 = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int r10 = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int r11 = 2130837649;
			
			// aapt resource value: 0x7f020092
			public const int r12 = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int r13 = 2130837651;
			
			// aapt resource value: 0x7f020094
			public const int r14 = 2130837652;
			
			// aapt resource value: 0x7f020095
			public const int r15 = 2130837653;
			
			// aapt resource value: 0x7f020096
			public const int r16 = 2130837654;
			
			// aapt resource value: 0x7f020097
			public const int r17 = 2130837655;
			
			// aapt resource value: 0x7f020098
			public const int r18 = 2130837656;
			
			// aapt resource value: 0x7f020099
			public const int r19 = 2130837657;
			
			// aapt resource value: 0x7f02009a
			public const int r2 = 2130837658;
			
			// aapt resource value: 0x7f02009b
			public const int r20 = 2130837659;
			
			// aapt resource value: 0x7f02009c
			public const int r21 = 2130837660;
			
			// aapt resource value: 0x7f02009d
			public const int r22 = 2130837661;
			
			// aapt resource value: 0x7f02009e
			public const int r23 = 2130837662;
			
			// aapt resource value: 0x7f02009f
			public const int r24 = 2130837663;
			
			// aapt resource value: 0x7f0200a0
			public const int r25 = 2130837664;
			
			// aapt resource value: 0x7f0200a1
			public const int r26 = 2130837665;
			
			// aapt resource value: 0x7f0200a2
			public const int r27 = 2130837666;
			
			// aapt resource value: 0x7f0200a3
			public const int r3 = 2130837667;
			
			// aapt resource value: 0x7f0200a4
			public const int r4 = 2130837668;
			
			// aapt resource value: 0x7f0200a5
			public const int r5 = 2130837669;
			
			// aapt resource value: 0x7f0200a6
			public const int r6 = 2130837670;
			
			// aapt resource value: 0x7f0200a7
			public const int r7 = 2130837671;
			
			// aapt resource value: 0x7f0200a8
			public const int r8 = 2130837672;
			
			// aapt resource value: 0x7f0200a9
			public const int r9 = 2130837673;
			
			// aapt resource value: 0x7f0200aa
			public const int sad = 2130837674;
			
			// aapt resource value: 0x7f0200ab
			public const int share_icon = 2130837675;
			
			// aapt resource value: 0x7f0200ac
			public const int sigicon = 2130837676;
			
			// aapt resource value: 0x7f0200ad
			public const int signal = 2130837677;
			
			// aapt resource value: 0x7f0200ae
			public const int simage001 = 2130837678;
			
			// aapt resource value: 0x7f0200af
			public const int simagear1 = 2130837679;
			
			// aapt resource value: 0x7f0200b0
			public const int w1 = 2130837680;
			
			// aapt resource value: 0x7f0200b1
			public const int w10 = 2130837681;
			
			// aapt resource value: 0x7f0200b2
			public const int w11 = 2130837682;
			
			// aapt resource value: 0x7f0200b3
			public const int w12 = 2130837683;
			
			// aapt resource value: 0x7f0200b4
			public const int w13 = 2130837684;
			
			// aapt resource value: 0x7f0200b5
			public const int w14 = 2130837685;
			
			// aapt resource value: 0x7f0200b6
			public const int w15 = 2130837686;
			
			// aapt resource value: 0x7f0200b7
			public const int w16 = 2130837687;
			
			// aapt resource value: 0x7f0200b8
			public const int w17 = 2130837688;
			
			// aapt resource value: 0x7f0200b9
			public const int w18 = 2130837689;
			
			// aapt resource value: 0x7f0200ba
			public const int w19 = 2130837690;
			
			// aapt resource value: 0x7f0200bb
			public const int w2 = 2130837691;
			
			// aapt resource value: 0x7f0200bc
			public const int w20 = 2130837692;
			
			// aapt resource value: 0x7f0200bd
			public const int w21 = 2130837693;
			
			// aapt resource value: 0x7f0200be
			public const int w22 = 2130837694;
			
			// aapt resource value: 0x7f0200bf
			public const int w23 = 2130837695;
			
			// aapt resource value: 0x7f0200c0
			public const int w24 = 2130837696;
			
			// aapt resource value: 0x7f0200c1
			public const int w25 = 2130837697;
			
			// aapt resource value: 0x7f0200c2
			public const int w26 = 2130837698;
			
			// aapt resource value: 0x7f0200c3
			public const int w27 = 2130837699;
			
			// aapt resource value: 0x7f0200c4
			public const int w28 = 2130837700;
			
			// aapt resource value: 0x7f0200c5
			public const int w29 = 2130837701;
			
			// aapt resource value: 0x7f0200c6
			public const int w3 = 2130837702;
			
			// aapt resource value: 0x7f0200c7
			public const int w30 = 2130837703;
			
			// aapt resource value: 0x7f0200c8
			public const int w31 = 2130837704;
			
			// aapt resource value: 0x7f0200c9
			public const int w32 = 2130837705;
			
			// aapt resource value: 0x7f0200ca
			public const int w33 = 2130837706;
			
			// aapt resource value: 0x7f0200cb
			public const int w34 = 2130837707;
			
			// aapt resource value: 0x7f0200cc
			public const int w35 = 2130837708;
			
			// aapt resource value: 0x7f0200cd
			public const int w36 = 2130837709;
			
			// aapt resource value: 0x7f0200ce
			public const int w37 = 2130837710;
			
			// aapt resource value: 0x7f0200cf
			public const int w38 = 2130837711;
			
			// aapt resource value: 0x7f0200d0
			public const int w39 = 2130837712;
			
			// aapt resource value: 0x7f0200d1
			public const int w4 = 2130837713;
			
			// aapt resource value: 0x7f0200d2
			public const int w40 = 2130837714;
			
			// aapt resource value: 0x7f0200d3
			public const int w41 = 2130837715;
			
			// aapt resource value: 0x7f0200d4
			public const int w42 = 2130837716;
			
			// aapt resource value: 0x7f0200d5
			public const int w43 = 2130837717;
			
			// aapt resource value: 0x7f0200d6
			public const int w44 = 2130837718;
			
			// aapt resource value: 0x7f0200d7
			public const int w45 = 2130837719;
			
			// aapt resource value: 0x7f0200d8
			public const int w46 = 2130837720;
			
			// aapt resource value: 0x7f0200d9
			public const int w47 = 2130837721;
			
			// aapt resource value: 0x7f0200da
			public const int w48 = 2130837722;
			
			// aapt resource value: 0x7f0200db
			public const int w49 = 2130837723;
			
			// aapt resource value: 0x7f0200dc
			public const int w5 = 2130837724;
			
			// aapt resource value: 0x7f0200dd
			public const int w50 = 2130837725;
			
			// aapt resource value: 0x7f0200de
			public const int w51 = 2130837726;
			
			// aapt resource value: 0x7f0200df
			public const int w6 = 2130837727;
			
			// aapt resource value: 0x7f0200e0
			public const int w7 = 2130837728;
			
			// aapt resource value: 0x7f0200e1
			public const int w8 = 2130837729;
			
			// aapt resource value: 0x7f0200e2
			public const int w9 = 2130837730;
			
			// aapt resource value: 0x7f0200e3
			public const int z1 = 2130837731;
			
			// aapt resource value: 0x7f0200e4
			public const int z3 = 2130837732;
			
			// aapt resource value: 0x7f0200e5
			public const int z4 = 2130837733;
			
			// aapt resource value: 0x7f0200e6
			public const int z5 = 2130837734;
			
			// aapt resource value: 0x7f0200e7
			public const int z7 = 2130837735;
			
			// aapt resource value: 0x7f0200e8
			public const int z8 = 2130837736;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Drawable()
			{
			}
		}

		public class Id
		{
			
			// aapt resource value: 0x7f090050
			public const int adView = 2131296336;
			
			// aapt resource value: 0x7f090020
			public const int adView1 = 2131296288;
			
			// aapt resource value: 0x7f09002c
			public const int adViewp1 = 2131296300;
			
			// aapt resource value: 0x7f090032
			public const int adViewq1 = 2131296306;
			
			// aapt resource value: 0x7f090038
			public const int adViews1 = 2131296312;
			
			// aapt resource value: 0x7f090000
			public const int adjust_height = 2131296256;
			
			// aapt resource value: 0x7f090001
			public const int adjust_width = 2131296257;
			
			// aapt resource value: 0x7f090006
			public const int auto = 2131296262;
			
			// aapt resource value: 0x7f090051
			public const int btnarabic = 2131296337;
			
			// aapt resource value: 0x7f09004c
			public const int btnchoiceone = 2131296332;
			
			// aapt resource value: 0x7f09004e
			public const int btnchoicethree = 2131296334;
			
			// aapt resource value: 0x7f09004d
			public const int btnchoicetow = 2131296333;
			
			// aapt resource value: 0x7f090052
			public const int btnenglish = 2131296338;
			
			// aapt resource value: 0x7f090041
			public const int btnexam = 2131296321;
			
			// aapt resource value: 0x7f090053
			public const int btnlanguage = 2131296339;
			
			// aapt resource value: 0x7f090045
			public const int btnlaunch = 2131296325;
			
			// aapt resource value: 0x7f09003f
			public const int btnpoints = 2131296319;
			
			// aapt resource value: 0x7f090040
			public const int btnquestname = 2131296320;
			
			// aapt resource value: 0x7f09003e
			public const int btnsignal = 2131296318;
			
			// aapt resource value: 0x7f090033
			public const int buttonWarning = 2131296307;
			
			// aapt resource value: 0x7f090024
			public const int buttonarabic = 2131296292;
			
			// aapt resource value: 0x7f09003b
			public const int buttonarrow = 2131296315;
			
			// aapt resource value: 0x7f09001c
			public const int buttonchoiceone = 2131296284;
			
			// aapt resource value: 0x7f090022
			public const int buttonchoicethree = 2131296290;
			
			// aapt resource value: 0x7f09001e
			public const int buttonchoicetow = 2131296286;
			
			// aapt resource value: 0x7f090025
			public const int buttonenglish = 2131296293;
			
			// aapt resource value: 0x7f090029
			public const int buttonexam = 2131296297;
			
			// aapt resource value: 0x7f090035
			public const int buttonknow = 2131296309;
			
			// aapt resource value: 0x7f09003d
			public const int buttonnumberexam = 2131296317;
			
			// aapt resource value: 0x7f090034
			public const int buttonorgniz = 2131296308;
			
			// aapt resource value: 0x7f090027
			public const int buttonpoint = 2131296295;
			
			// aapt resource value: 0x7f090028
			public const int buttonqus = 2131296296;
			
			// aapt resource value: 0x7f090026
			public const int buttonsg = 2131296294;
			
			// aapt resource value: 0x7f090036
			public const int buttonwork = 2131296310;
			
			// aapt resource value: 0x7f09004f
			public const int chbuttonefect = 2131296335;
			
			// aapt resource value: 0x7f09000f
			public const int checkBoxsound = 2131296271;
			
			// aapt resource value: 0x7f090007
			public const int dark = 2131296263;
			
			// aapt resource value: 0x7f090003
			public const int icon_only = 2131296259;
			
			// aapt resource value: 0x7f090019
			public const int imageViewExam = 2131296281;
			
			// aapt resource value: 0x7f09003a
			public const int imageViewlist = 2131296314;
			
			// aapt resource value: 0x7f09002e
			public const int imagepointlist = 2131296302;
			
			// aapt resource value: 0x7f09002a
			public const int imageshareicon = 2131296298;
			
			// aapt resource value: 0x7f09004b
			public const int imgexam = 2131296331;
			
			// aapt resource value: 0x7f090042
			public const int imgshare = 2131296322;
			
			// aapt resource value: 0x7f090008
			public const int light = 2131296264;
			
			// aapt resource value: 0x7f090009
			public const int linearLayout1 = 2131296265;
			
			// aapt resource value: 0x7f090014
			public const int linearLayout10 = 2131296276;
			
			// aapt resource value: 0x7f09000b
			public const int linearLayout11 = 2131296267;
			
			// aapt resource value: 0x7f09000e
			public const int linearLayout13 = 2131296270;
			
			// aapt resource value: 0x7f09001a
			public const int linearLayout14 = 2131296282;
			
			// aapt resource value: 0x7f090017
			public const int linearLayout2 = 2131296279;
			
			// aapt resource value: 0x7f09001b
			public const int linearLayout3 = 2131296283;
			
			// aapt resource value: 0x7f09001d
			public const int linearLayout4 = 2131296285;
			
			// aapt resource value: 0x7f090021
			public const int linearLayout5 = 2131296289;
			
			// aapt resource value: 0x7f09001f
			public const int linearLayout6 = 2131296287;
			
			// aapt resource value: 0x7f09000a
			public const int linearLayout7 = 2131296266;
			
			// aapt resource value: 0x7f090010
			public const int linearLayout8 = 2131296272;
			
			// aapt resource value: 0x7f090011
			public const int linearLayout9 = 2131296273;
			
			// aapt resource value: 0x7f090023
			public const int listViewexam = 2131296291;
			
			// aapt resource value: 0x7f09002b
			public const int listViewpoint = 2131296299;
			
			// aapt resource value: 0x7f090031
			public const int listViewquestion = 2131296305;
			
			// aapt resource value: 0x7f090037
			public const int listViewsig = 2131296311;
			
			// aapt resource value: 0x7f090043
			public const int myListView = 2131296323;
			
			// aapt resource value: 0x7f090002
			public const int none = 2131296258;
			
			// aapt resource value: 0x7f090004
			public const int standard = 2131296260;
			
			// aapt resource value: 0x7f090044
			public const int task_image = 2131296324;
			
			// aapt resource value: 0x7f090013
			public const int textView2 = 2131296275;
			
			// aapt resource value: 0x7f090016
			public const int textView4 = 2131296278;
			
			// aapt resource value: 0x7f09000d
			public const int textView6 = 2131296269;
			
			// aapt resource value: 0x7f090012
			public const int textViewExamNumber = 2131296274;
			
			// aapt resource value: 0x7f090015
			public const int textViewQuationNumber = 2131296277;
			
			// aapt resource value: 0x7f09000c
			public const int textViewTimeEmax = 2131296268;
			
			// aapt resource value: 0x7f090039
			public const int textViewlist = 2131296313;
			
			// aapt resource value: 0x7f090018
			public const int textViewquestiontext = 2131296280;
			
			// aapt resource value: 0x7f090030
			public const int textanswerlist = 2131296304;
			
			// aapt resource value: 0x7f09003c
			public const int textexamlist = 2131296316;
			
			// aapt resource value: 0x7f09002d
			public const int textpointlist = 2131296301;
			
			// aapt resource value: 0x7f09002f
			public const int textquestionlist = 2131296303;
			
			// aapt resource value: 0x7f090046
			public const int txtdraw = 2131296326;
			
			// aapt resource value: 0x7f090047
			public const int txtexamnum = 2131296327;
			
			// aapt resource value: 0x7f09004a
			public const int txtquestiontext = 2131296330;
			
			// aapt resource value: 0x7f090049
			public const int txtqustionsnum = 2131296329;
			
			// aapt resource value: 0x7f090048
			public const int txttime = 2131296328;
			
			// aapt resource value: 0x7f090005
			public const int wide = 2131296261;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Id()
			{
			}
		}

		public class Integer
		{
			
			// aapt resource value: 0x7f080000
			public const int google_play_services_version = 2131230720;
			
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Integer()
			{
			}
		}

		public class Layout
		{
			
			// aapt resource value: 0x7f03000e
			public const int examdetailactivity = 2130903054;
			
			// aapt resource value: 0x7f030000
			public const int Examdetaillayout = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int Examlayout = 2130903041;
			
			// aapt resource value: 0x7f03000c
			public const int exams = 2130903052;
			
			// aapt resource value: 0x7f030002
			public const int languagelayout = 2130903042;
			
			// aapt resource value: 0x7f03000d
			public const int listviewExam = 2130903053;
			
			// aapt resource value: 0x7f030003
			public const int Main = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int pointlayout = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int pointlistlayout = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int questionlistlayout = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int questionslayout = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int signallayout = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int signallayoutdetails = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int signallistview = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int testlayoutlist = 2130903051;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Layout()
			{
			}
		}

		public class Raw
		{
			
			// aapt resource value: 0x7f040000
			public const int falsesound = 2130968576;
			
			// aapt resource value: 0x7f040003
			public const int flash = 2130968579;
			
			// aapt resource value: 0x7f040002
			public const int true2 = 2130968578;
			
			// aapt resource value: 0x7f040001
			public const int truesound = 2130968577;
			
			static Raw()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Raw()
			{
			}
		}

		public class String
		{
			
			// aapt resource value: 0x7f05001b
			public const int ApplicationName = 2131034139;
			
			// aapt resource value: 0x7f050022
			public const int Banner_Ads = 2131034146;
			
			// aapt resource value: 0x7f05001f
			public const int Examaddress = 2131034143;
			
			// aapt resource value: 0x7f050024
			public const int Hellow = 2131034148;
			
			// aapt resource value: 0x7f050023
			public const int Intit_Ads = 2131034147;
			
			// aapt resource value: 0x7f050000
			public const int accept = 2131034112;
			
			// aapt resource value: 0x7f05000a
			public const int common_google_play_services_enable_button = 2131034122;
			
			// aapt resource value: 0x7f05000b
			public const int common_google_play_services_enable_text = 2131034123;
			
			// aapt resource value: 0x7f05000c
			public const int common_google_play_services_enable_title = 2131034124;
			
			// aapt resource value: 0x7f05000d
			public const int common_google_play_services_install_button = 2131034125;
			
			// aapt resource value: 0x7f05000e
			public const int common_google_play_services_install_text = 2131034126;
			
			// aapt resource value: 0x7f05000f
			public const int common_google_play_services_install_title = 2131034127;
			
			// aapt resource value: 0x7f050010
			public const int common_google_play_services_notification_ticker = 2131034128;
			
			// aapt resource value: 0x7f05001a
			public const int common_google_play_services_unknown_issue = 2131034138;
			
			// aapt resource value: 0x7f050011
			public const int common_google_play_services_unsupported_text = 2131034129;
			
			// aapt resource value: 0x7f050012
			public const int common_google_play_services_update_button = 2131034130;
			
			// aapt resource value: 0x7f050013
			public const int common_google_play_services_update_text = 2131034131;
			
			// aapt resource value: 0x7f050014
			public const int common_google_play_services_update_title = 2131034132;
			
			// aapt resource value: 0x7f050015
			public const int common_google_play_services_updating_text = 2131034133;
			
			// aapt resource value: 0x7f050016
			public const int common_google_play_services_wear_update_text = 2131034134;
			
			// aapt resource value: 0x7f050017
			public const int common_open_on_phone = 2131034135;
			
			// aapt resource value: 0x7f050018
			public const int common_signin_button_text = 2131034136;
			
			// aapt resource value: 0x7f050019
			public const int common_signin_button_text_long = 2131034137;
			
			// aapt resource value: 0x7f050001
			public const int create_calendar_message = 2131034113;
			
			// aapt resource value: 0x7f050002
			public const int create_calendar_title = 2131034114;
			
			// aapt resource value: 0x7f050003
			public const int debug_menu_ad_information = 2131034115;
			
			// aapt resource value: 0x7f050004
			public const int debug_menu_creative_preview = 2131034116;
			
			// aapt resource value: 0x7f050005
			public const int debug_menu_title = 2131034117;
			
			// aapt resource value: 0x7f050006
			public const int debug_menu_troubleshooting = 2131034118;
			
			// aapt resource value: 0x7f050007
			public const int decline = 2131034119;
			
			// aapt resource value: 0x7f050020
			public const int lanagugeActivity = 2131034144;
			
			// aapt resource value: 0x7f05001d
			public const int pointaddress = 2131034141;
			
			// aapt resource value: 0x7f05001e
			public const int questionsaddress = 2131034142;
			
			// aapt resource value: 0x7f05001c
			public const int signaladdress = 2131034140;
			
			// aapt resource value: 0x7f050008
			public const int store_picture_message = 2131034120;
			
			// aapt resource value: 0x7f050009
			public const int store_picture_title = 2131034121;
			
			// aapt resource value: 0x7f050021
			public const int testing = 2131034145;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private String()
			{
			}
		}

		public class Style
		{
			
			// aapt resource value: 0x7f070000
			public const int Theme_IAPTheme = 2131165184;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Style()
			{
			}
		}
		
		public class Styleable
		{
			
			public static int[] AdsAttrs = new int[] {
					2130771974,
					2130771975,
					2130771976};
			
			public const int AdsAttrs_adSize = 0;
			
			public const int AdsAttrs_adSizes = 1;
			
			public const int AdsAttrs_adUnitId = 2;
			
			public static int[] LoadingImageView = new int[] {
					2130771968,
					2130771969,
					2130771970};
			
			public const int LoadingImageView_circleCrop = 2;
			
			public const int LoadingImageView_imageAspectRatio = 1;
			
			public const int LoadingImageView_imageAspectRatioAdjust = 0;
			
			public static int[] SignInButton = new int[] {
					2130771971,
					2130771972,
					2130771973};
			
			public const int SignInButton_buttonSize = 0;
			
			public const int SignInButton_colorScheme = 1;
			
			public const int SignInButton_scopeUris = 2;
			
			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Styleable()
			{
			}
		}
	}
}
#pragma warning restore 1591
