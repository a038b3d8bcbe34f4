// Stand-in for the native part of the C++/CLI module that source/Module1.cs was decompiled from: the opaque
// native blocks its start/stop and destructor code names, the destructor thunks (l??/j??/m??/n??), the CRT
// start-up and exit state and functions (malloc, atexit, handle slots) and DefWindowProcW. Generated from
// Module1.cs; nothing outside Module1 calls these.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)] internal struct HWND__ { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock139 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_06 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_08 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_09 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_10 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_11 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_12 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_14 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_15 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_16 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_18 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_19 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_20 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_21 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_22 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_24 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_25 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_26 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_28 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_29 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_30 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_32 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_34 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_36 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_37 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlock8_39 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall04 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall05 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall06 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall07 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall08 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall09 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall14 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall16 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall17 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall19 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall20 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall22 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall23 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall24 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall25 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall26 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall27 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall28 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall29 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall30 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall31 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall34 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall35 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall37 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall38 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall39 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall40 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall41 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall42 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall43 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall44 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall45 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall46 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall48 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall49 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall50 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall51 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall52 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall53 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall54 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeBlockSmall55 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_100 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_101 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_102 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_103 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_104 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_105 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_107 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_108 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_109 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_110 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_112 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_113 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_118 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_126 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_131 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_132 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_133 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_134 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_135 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_136 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_137 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_138 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_55 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_56 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_57 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_58 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_59 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_60 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_61 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_62 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_63 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_64 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_67 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_71 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_73 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_75 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_76 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_77 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_78 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_80 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_84 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_85 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_89 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_90 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_91 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_92 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_93 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_94 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_95 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_96 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct NativeHandle8_97 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct SequentialBlock59 { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct SiSRestorationCreatedUpdateInfo { private long m_opaque; }

internal partial class Module1
{
    // A native destructor leaves its object empty: the opaque word it owned is cleared.
    static unsafe void Destruct(void* d) { if (d != null) *(long*)d = 0; }
    internal static unsafe void jan(SiSToolAidItemInfo* d) => Destruct(d);
    internal static unsafe void jyf(SequentialBlock59* d) => Destruct(d);
    internal static unsafe void lak(NativeHandle8_71* d) => Destruct(d);
    internal static unsafe void lam(NativeBlockSmall55* d) => Destruct(d);
    internal static unsafe void lan(SequentialBlock59* d, NativeBlock139* s) { *(long*)d = *(long*)s; }
    internal static unsafe void lap(NativeBlockSmall54* d) => Destruct(d);
    internal static unsafe void lar(NativeHandle8_135* d) => Destruct(d);
    internal static unsafe void lau(NativeBlockSmall43* d) => Destruct(d);
    internal static unsafe void lax(NativeBlockSmall45* d) => Destruct(d);
    internal static unsafe void laz(NativeBlockSmall24* d) => Destruct(d);
    internal static unsafe void lbc(NativeBlockSmall46* d) => Destruct(d);
    internal static unsafe void lbf(NativeHandle8_105* d) => Destruct(d);
    internal static unsafe void lbi(NativeHandle8_126* d) => Destruct(d);
    internal static unsafe void lbl(NativeBlockSmall27* d) => Destruct(d);
    internal static unsafe void lbo(NativeBlockSmall25* d) => Destruct(d);
    internal static unsafe void lbs(NativeHandle8_76* d) => Destruct(d);
    internal static unsafe void lbv(NativeBlockSmall37* d) => Destruct(d);
    internal static unsafe void lby(NativeHandle8_96* d) => Destruct(d);
    internal static unsafe void lcb(NativeBlockSmall06* d) => Destruct(d);
    internal static unsafe void lce(NativeHandle8_64* d) => Destruct(d);
    internal static unsafe void lch(NativeBlockSmall49* d) => Destruct(d);
    internal static unsafe void lck(NativeBlockSmall48* d) => Destruct(d);
    internal static unsafe void lcn(NativeBlockSmall28* d) => Destruct(d);
    internal static unsafe void lcp(NativeHandle8_133* d) => Destruct(d);
    internal static unsafe void lct(NativeBlockSmall14* d) => Destruct(d);
    internal static unsafe void lcw(NativeBlockSmall08* d) => Destruct(d);
    internal static unsafe void lcz(NativeHandle8_78* d) => Destruct(d);
    internal static unsafe void ldb(NativeBlockSmall22* d) => Destruct(d);
    internal static unsafe void ldd(NativeHandle8_101* d) => Destruct(d);
    internal static unsafe void ldf(NativeHandle8_131* d) => Destruct(d);
    internal static unsafe void ldi(NativeHandle8_132* d) => Destruct(d);
    internal static unsafe void ldl(NativeBlockSmall39* d) => Destruct(d);
    internal static unsafe void ldn(NativeBlockSmall50* d) => Destruct(d);
    internal static unsafe void ldq(NativeHandle8_60* d) => Destruct(d);
    internal static unsafe void lds(NativeHandle8_93* d) => Destruct(d);
    internal static unsafe void ldv(NativeHandle8_95* d) => Destruct(d);
    internal static unsafe void ldy(NativeHandle8_89* d) => Destruct(d);
    internal static unsafe void leb(NativeHandle8_84* d) => Destruct(d);
    internal static unsafe void lee(NativeHandle8_92* d) => Destruct(d);
    internal static unsafe void leh(NativeHandle8_85* d) => Destruct(d);
    internal static unsafe void lek(NativeHandle8_90* d) => Destruct(d);
    internal static unsafe void len(NativeHandle8_91* d) => Destruct(d);
    internal static unsafe void leq(NativeHandle8_94* d) => Destruct(d);
    internal static unsafe void leu(NativeHandle8_67* d) => Destruct(d);
    internal static unsafe void lex(NativeHandle8_73* d) => Destruct(d);
    internal static unsafe void lfa(NativeHandle8_61* d) => Destruct(d);
    internal static unsafe void lfd(NativeBlockSmall20* d) => Destruct(d);
    internal static unsafe void lfg(NativeBlockSmall52* d) => Destruct(d);
    internal static unsafe void lfj(NativeHandle8_62* d) => Destruct(d);
    internal static unsafe void lfm(NativeHandle8_103* d) => Destruct(d);
    internal static unsafe void lfp(NativeHandle8_104* d) => Destruct(d);
    internal static unsafe void lfr(NativeBlockSmall05* d) => Destruct(d);
    internal static unsafe void lfu(NativeBlockSmall44* d) => Destruct(d);
    internal static unsafe void lfw(NativeBlockSmall41* d) => Destruct(d);
    internal static unsafe void lfy(NativeBlockSmall40* d) => Destruct(d);
    internal static unsafe void lga(NativeBlockSmall38* d) => Destruct(d);
    internal static unsafe void lgc(NativeBlockSmall42* d) => Destruct(d);
    internal static unsafe void lge(NativeHandle8_59* d) => Destruct(d);
    internal static unsafe void lgh(NativeBlockSmall26* d) => Destruct(d);
    internal static unsafe void lgk(NativeBlockSmall16* d) => Destruct(d);
    internal static unsafe void lgn(NativeBlockSmall51* d) => Destruct(d);
    internal static unsafe void lgp(NativeHandle8_108* d) => Destruct(d);
    internal static unsafe void lgs(NativeBlockSmall35* d) => Destruct(d);
    internal static unsafe void lgv(NativeBlockSmall34* d) => Destruct(d);
    internal static unsafe void lgx(NativeBlockSmall04* d) => Destruct(d);
    internal static unsafe void lha(NativeHandle8_136* d) => Destruct(d);
    internal static unsafe void lhd(NativeHandle8_107* d) => Destruct(d);
    internal static unsafe void lhg(NativeHandle8_109* d) => Destruct(d);
    internal static unsafe void lhj(NativeHandle8_134* d) => Destruct(d);
    internal static unsafe void lhm(NativeHandle8_100* d) => Destruct(d);
    internal static unsafe void lhp(NativeHandle8_97* d) => Destruct(d);
    internal static unsafe void lht(NativeBlockSmall23* d) => Destruct(d);
    internal static unsafe void lhv(NativeHandle8_110* d) => Destruct(d);
    internal static unsafe void lhx(NativeHandle8_80* d) => Destruct(d);
    internal static unsafe void lia(NativeBlockSmall30* d) => Destruct(d);
    internal static unsafe void lid(NativeBlockSmall31* d) => Destruct(d);
    internal static unsafe void lif(NativeHandle8_138* d) => Destruct(d);
    internal static unsafe void lih(NativeHandle8_112* d) => Destruct(d);
    internal static unsafe void lik(NativeHandle8_77* d) => Destruct(d);
    internal static unsafe void lin(NativeBlockSmall07* d) => Destruct(d);
    internal static unsafe void liq(NativeHandle8_113* d) => Destruct(d);
    internal static unsafe void lit(NativeHandle8_137* d) => Destruct(d);
    internal static unsafe void liw(NativeHandle8_63* d) => Destruct(d);
    internal static unsafe void liz(NativeBlockSmall09* d) => Destruct(d);
    internal static unsafe void ljc(NativeHandle8_118* d) => Destruct(d);
    internal static unsafe void lje(NativeHandle8_102* d) => Destruct(d);
    internal static unsafe void ljh(NativeBlockSmall29* d) => Destruct(d);
    internal static unsafe void ljk(NativeBlockSmall53* d) => Destruct(d);
    internal static unsafe void ljn(NativeHandle8_75* d) => Destruct(d);
    internal static unsafe void mwc(NativeHandle8_56* d) => Destruct(d);
    internal static unsafe void nha(NativeHandle8_57* d) => Destruct(d);
    internal static unsafe void njb(NativeHandle8_58* d) => Destruct(d);
    internal static unsafe void nkk(NativeHandle8_55* d) => Destruct(d);
    internal static unsafe void nlq(NativeBlockSmall19* d) => Destruct(d);
    internal static unsafe void nmx(NativeBlockSmall17* d) => Destruct(d);
}
