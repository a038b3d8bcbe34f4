/*
 * Module1 is the glue between managed callers and native code. It holds one-line wrappers that
 * pass a typed native pointer to a native routine, helpers that push malloc-allocated element
 * chunks onto a singly linked list, a window procedure, and the startup and shutdown steps of a
 * mixed-mode C++ module. Loading goes through LoadNativeModuleSafely, which counts the load in hgw
 * before calling noe. On failure it rolls that count back through CleanupAfterFailure and rethrows
 * a ModuleLoadException carrying the string held in the handle slot. Unloading goes through
 * OnUnloadEvent, which shares hgw with the failure path so that noh runs only when the count
 * returns to zero, while static flags such as hgv, hgy, hhb, hgx and hgo carry state between these
 * steps.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;



internal partial class Module1
{
    /// <summary>
    /// Passes the pointer unchanged to lak; this wrapper and the Invoke wrappers after it add no
    /// checks, so the pointer must already be what the target routine expects, and a null is passed
    /// straight through.
    /// </summary>
    internal unsafe static void InvokeLak(NativeHandle8_71* d)
    {
        lak(d);
    }


    internal unsafe static void InvokeLam(NativeBlockSmall55* d)
    {
        lam(d);
    }


    /// <summary>
    /// Reinterprets d as SequentialBlock59, calls jyf on it and then lan with rList as the second
    /// argument, and returns d so the result can be used in a larger expression.
    /// </summary>
    internal unsafe static NativeBlock139* AssignPointer(NativeBlock139* d, NativeBlock139* rList)
    {
        // When both pointers are equal nothing is called, so jyf never runs on memory that lan
        // would then read as rList.
        if (rList != d)
        {
            jyf((SequentialBlock59*)d);
            lan((SequentialBlock59*)d, rList);
        }
        return d;
    }


    internal unsafe static void InvokeLap(NativeBlockSmall54* d)
    {
        lap(d);
    }


    internal unsafe static void InvokeLar(NativeHandle8_135* d)
    {
        lar(d);
    }


    internal unsafe static void InvokeLau(NativeBlockSmall43* d)
    {
        lau(d);
    }


    internal unsafe static void InvokeLax(NativeBlockSmall45* d)
    {
        lax(d);
    }


    internal unsafe static void InvokeLaz(NativeBlockSmall24* d)
    {
        laz(d);
    }


    internal unsafe static void InvokeLbc(NativeBlockSmall46* d)
    {
        lbc(d);
    }


    internal unsafe static void InvokeLbf(NativeHandle8_105* d)
    {
        lbf(d);
    }


    internal unsafe static void InvokeLbi(NativeHandle8_126* d)
    {
        lbi(d);
    }


    internal unsafe static void InvokeLbl(NativeBlockSmall27* d)
    {
        lbl(d);
    }


    internal unsafe static void InvokeLbo(NativeBlockSmall25* d)
    {
        lbo(d);
    }


    internal unsafe static void InvokeLbs(NativeHandle8_76* d)
    {
        lbs(d);
    }


    internal unsafe static void InvokeLbv(NativeBlockSmall37* d)
    {
        lbv(d);
    }


    internal unsafe static void InvokeLby(NativeHandle8_96* d)
    {
        lby(d);
    }


    internal unsafe static void InvokeLcb(NativeBlockSmall06* d)
    {
        lcb(d);
    }


    internal unsafe static void InvokeLce(NativeHandle8_64* d)
    {
        lce(d);
    }


    internal unsafe static void InvokeLch(NativeBlockSmall49* d)
    {
        lch(d);
    }


    internal unsafe static void InvokeLck(NativeBlockSmall48* d)
    {
        lck(d);
    }


    internal unsafe static void InvokeLcn(NativeBlockSmall28* d)
    {
        lcn(d);
    }


    internal unsafe static void InvokeLcp(NativeHandle8_133* d)
    {
        lcp(d);
    }


    internal unsafe static void InvokeLct(NativeBlockSmall14* d)
    {
        lct(d);
    }


    internal unsafe static void InvokeLcw(NativeBlockSmall08* d)
    {
        lcw(d);
    }


    internal unsafe static void InvokeLcz(NativeHandle8_78* d)
    {
        lcz(d);
    }


    internal unsafe static void InvokeLdb(NativeBlockSmall22* d)
    {
        ldb(d);
    }


    internal unsafe static void InvokeLdd(NativeHandle8_101* d)
    {
        ldd(d);
    }


    internal unsafe static void InvokeLdf(NativeHandle8_131* d)
    {
        ldf(d);
    }


    internal unsafe static void InvokeLdi(NativeHandle8_132* d)
    {
        ldi(d);
    }


    internal unsafe static void InvokeLdl(NativeBlockSmall39* d)
    {
        ldl(d);
    }


    internal unsafe static void InvokeLdn(NativeBlockSmall50* d)
    {
        ldn(d);
    }


    internal unsafe static void InvokeLdq(NativeHandle8_60* d)
    {
        ldq(d);
    }


    internal unsafe static void InvokeLds(NativeHandle8_93* d)
    {
        lds(d);
    }


    internal unsafe static void InvokeLdv(NativeHandle8_95* d)
    {
        ldv(d);
    }


    internal unsafe static void InvokeLdy(NativeHandle8_89* d)
    {
        ldy(d);
    }


    internal unsafe static void InvokeLeb(NativeHandle8_84* d)
    {
        leb(d);
    }


    internal unsafe static void InvokeLee(NativeHandle8_92* d)
    {
        lee(d);
    }


    internal unsafe static void InvokeLeh(NativeHandle8_85* d)
    {
        leh(d);
    }


    internal unsafe static void InvokeLek(NativeHandle8_90* d)
    {
        lek(d);
    }


    internal unsafe static void InvokeLen(NativeHandle8_91* d)
    {
        len(d);
    }


    internal unsafe static void InvokeLeq(NativeHandle8_94* d)
    {
        leq(d);
    }


    internal unsafe static void InvokeLeu(NativeHandle8_67* d)
    {
        leu(d);
    }


    internal unsafe static void InvokeLex(NativeHandle8_73* d)
    {
        lex(d);
    }


    internal unsafe static void InvokeLfa(NativeHandle8_61* d)
    {
        lfa(d);
    }


    internal unsafe static void InvokeLfd(NativeBlockSmall20* d)
    {
        lfd(d);
    }


    internal unsafe static void InvokeLfg(NativeBlockSmall52* d)
    {
        lfg(d);
    }


    internal unsafe static void InvokeLfj(NativeHandle8_62* d)
    {
        lfj(d);
    }


    internal unsafe static void InvokeLfm(NativeHandle8_103* d)
    {
        lfm(d);
    }


    internal unsafe static void InvokeLfp(NativeHandle8_104* d)
    {
        lfp(d);
    }


    internal unsafe static void InvokeLfr(NativeBlockSmall05* d)
    {
        lfr(d);
    }


    internal unsafe static void InvokeLfu(NativeBlockSmall44* d)
    {
        lfu(d);
    }


    internal unsafe static void InvokeLfw(NativeBlockSmall41* d)
    {
        lfw(d);
    }


    internal unsafe static void InvokeLfy(NativeBlockSmall40* d)
    {
        lfy(d);
    }


    internal unsafe static void InvokeLga(NativeBlockSmall38* d)
    {
        lga(d);
    }


    internal unsafe static void InvokeLgc(NativeBlockSmall42* d)
    {
        lgc(d);
    }


    internal unsafe static void InvokeLge(NativeHandle8_59* d)
    {
        lge(d);
    }


    internal unsafe static void InvokeLgh(NativeBlockSmall26* d)
    {
        lgh(d);
    }


    internal unsafe static void InvokeLgk(NativeBlockSmall16* d)
    {
        lgk(d);
    }


    internal unsafe static void InvokeLgn(NativeBlockSmall51* d)
    {
        lgn(d);
    }


    internal unsafe static void InvokeLgp(NativeHandle8_108* d)
    {
        lgp(d);
    }


    internal unsafe static void InvokeLgs(NativeBlockSmall35* d)
    {
        lgs(d);
    }


    internal unsafe static void InvokeLgv(NativeBlockSmall34* d)
    {
        lgv(d);
    }


    internal unsafe static void InvokeLgx(NativeBlockSmall04* d)
    {
        lgx(d);
    }


    internal unsafe static void InvokeLha(NativeHandle8_136* d)
    {
        lha(d);
    }


    internal unsafe static void InvokeLhd(NativeHandle8_107* d)
    {
        lhd(d);
    }


    internal unsafe static void InvokeLhg(NativeHandle8_109* d)
    {
        lhg(d);
    }


    internal unsafe static void InvokeLhj(NativeHandle8_134* d)
    {
        lhj(d);
    }


    internal unsafe static void InvokeLhm(NativeHandle8_100* d)
    {
        lhm(d);
    }


    internal unsafe static void InvokeLhp(NativeHandle8_97* d)
    {
        lhp(d);
    }


    internal unsafe static void InvokeLht(NativeBlockSmall23* d)
    {
        lht(d);
    }


    internal unsafe static void InvokeLhv(NativeHandle8_110* d)
    {
        lhv(d);
    }


    internal unsafe static void InvokeLhx(NativeHandle8_80* d)
    {
        lhx(d);
    }


    internal unsafe static void InvokeLia(NativeBlockSmall30* d)
    {
        lia(d);
    }


    internal unsafe static void InvokeLid(NativeBlockSmall31* d)
    {
        lid(d);
    }


    internal unsafe static void InvokeLif(NativeHandle8_138* d)
    {
        lif(d);
    }


    internal unsafe static void InvokeLih(NativeHandle8_112* d)
    {
        lih(d);
    }


    internal unsafe static void InvokeLik(NativeHandle8_77* d)
    {
        lik(d);
    }


    internal unsafe static void InvokeLin(NativeBlockSmall07* d)
    {
        lin(d);
    }


    internal unsafe static void InvokeLiq(NativeHandle8_113* d)
    {
        liq(d);
    }


    internal unsafe static void InvokeLit(NativeHandle8_137* d)
    {
        lit(d);
    }


    internal unsafe static void InvokeLiw(NativeHandle8_63* d)
    {
        liw(d);
    }


    internal unsafe static void InvokeLiz(NativeBlockSmall09* d)
    {
        liz(d);
    }
    
    
    internal unsafe static void InvokeLjc(NativeHandle8_118* d)
    {
        ljc(d);
    }


    internal unsafe static void InvokeLje(NativeHandle8_102* d)
    {
        lje(d);
    }


    internal unsafe static void InvokeLjh(NativeBlockSmall29* d)
    {
        ljh(d);
    }


    internal unsafe static void InvokeLjk(NativeBlockSmall53* d)
    {
        ljk(d);
    }


    internal unsafe static void InvokeLjn(NativeHandle8_75* d)
    {
        ljn(d);
    }


    /// <summary>
    /// Same forwarding as the other wrappers, except that the pointer is reinterpreted as
    /// SiSToolAidItemInfo* because jan takes that type; the cast changes no bytes.
    /// </summary>
    internal unsafe static void InvokeJan(SiSToolAidAdminItemInfo* d)
    {
        jan((SiSToolAidItemInfo*)d);
    }


    /// <summary>
    /// Pushes new chunks onto the front of the linked list at *rpHead, enough for uiElementCount
    /// elements of 248 bytes. Each chunk is one malloc block whose first 8 bytes hold the previous
    /// head, followed by uninitialized room for its elements. One block holds at most 17318416
    /// elements, the most for which count × 248 + 8 stays below 2^32, so larger counts are split
    /// into full chunks plus one chunk for the rest.
    /// </summary>
    internal unsafe static void GrowChunkList248(NativeBlock8_19** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            // Worked case: for 2 × 17318416 + 5 elements, num = (17318416 + 4) / 17318416 + 1 = 2
            // full chunks, leaving 5 elements for a final chunk of 5 × 248 + 8 = 1248 bytes. A
            // count of exactly 17318416 skips this branch and gets one full-sized chunk below.
            if (uiElementCount > 17318416u)
            {
                // num is chosen so that what remains lies between 1 and the cap; an exact multiple
                // such as 2 × 17318416 gives num = 1 and leaves a full chunk for the final
                // allocation.
                num = (uiElementCount - 17318417u) / 17318416u + 1u;
                do
                {
                    // 4294967176 bytes is 17318416 × 248 + 8, a full chunk plus its link field;
                    // the next two lines store the old head in its first 8 bytes and make it the
                    // new head, so chunks end up in reverse order of allocation.
                    NativeBlock8_19* hpMem = (NativeBlock8_19*)malloc(4294967176uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    // Adding 4277648880, which is 2^32 − 17318416, subtracts one full chunk's
                    // elements through uint wraparound.
                    uiElementCount += 4277648880u;
                    num--;
                }
                while (num > 0);
            }
            // Being unsigned, the count passes this test only at zero, which happens only when the
            // caller passed zero, since the full-chunk loop always leaves at least one element;
            // break leaves the do-while(false) with *rpHead untouched.
            if (uiElementCount <= 0)
            {
                break;
            }
            // The size is computed in 64-bit arithmetic, so count × 248 + 8 cannot wrap, and with
            // the cap above it stays below 2^32.
            NativeBlock8_19* hpMem2 = (NativeBlock8_19*)malloc(uiElementCount * 248uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// The 280-byte counterpart of GrowChunkList248: up to 15339168 elements per chunk, a full
    /// chunk of 15339168 × 280 + 8 = 4294967048 bytes, and adding 4279628128 (2^32 − 15339168)
    /// takes one full chunk off the count.
    /// </summary>
    internal unsafe static void GrowChunkList280(NativeBlock8_20** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 15339168u)
            {
                num = (uiElementCount - 15339169u) / 15339168u + 1u;
                do
                {
                    NativeBlock8_20* hpMem = (NativeBlock8_20*)malloc(4294967048uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4279628128u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_20* hpMem2 = (NativeBlock8_20*)malloc(uiElementCount * 280uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 288-byte elements: the cap is 14913080, a full chunk is 14913080 × 288 + 8 = 4294967048
    /// bytes, and 4280054216 is 2^32 − 14913080, the wraparound step that removes one chunk.
    /// </summary>
    internal unsafe static void GrowChunkList288(NativeBlock8_21** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 14913080u)
            {
                num = (uiElementCount - 14913081u) / 14913080u + 1u;
                do
                {
                    NativeBlock8_21* hpMem = (NativeBlock8_21*)malloc(4294967048uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4280054216u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_21* hpMem2 = (NativeBlock8_21*)malloc(uiElementCount * 288uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 192-byte elements: the cap is 22369621, a full chunk is 22369621 × 192 + 8 = 4294967240
    /// bytes, and adding 4272597675 (2^32 − 22369621) subtracts one chunk's worth.
    /// </summary>
    internal unsafe static void GrowChunkList192(NativeBlock8_11** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 22369621u)
            {
                num = (uiElementCount - 22369622u) / 22369621u + 1u;
                do
                {
                    NativeBlock8_11* hpMem = (NativeBlock8_11*)malloc(4294967240uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4272597675u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_11* hpMem2 = (NativeBlock8_11*)malloc(uiElementCount * 192uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 88-byte elements: the cap is 48806446, a full chunk is 48806446 × 88 + 8 = 4294967256
    /// bytes, and 4246160850 is 2^32 − 48806446.
    /// </summary>
    internal unsafe static void GrowChunkList88(NativeBlock8_39** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 48806446u)
            {
                num = (uiElementCount - 48806447u) / 48806446u + 1u;
                do
                {
                    NativeBlock8_39* hpMem = (NativeBlock8_39*)malloc(4294967256uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4246160850u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_39* hpMem2 = (NativeBlock8_39*)malloc(uiElementCount * 88uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 376-byte elements: the cap is 11422785, a full chunk is 11422785 × 376 + 8 = 4294967168
    /// bytes, and 4283544511 is 2^32 − 11422785.
    /// </summary>
    internal unsafe static void GrowChunkList376(NativeBlock8_28** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 11422785u)
            {
                num = (uiElementCount - 11422786u) / 11422785u + 1u;
                do
                {
                    NativeBlock8_28* hpMem = (NativeBlock8_28*)malloc(4294967168uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4283544511u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_28* hpMem2 = (NativeBlock8_28*)malloc(uiElementCount * 376uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 328-byte elements: the cap is 13094412, a full chunk is 13094412 × 328 + 8 = 4294967144
    /// bytes, and 4281872884 is 2^32 − 13094412.
    /// </summary>
    internal unsafe static void GrowChunkList328(NativeBlock8_25** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 13094412u)
            {
                num = (uiElementCount - 13094413u) / 13094412u + 1u;
                do
                {
                    NativeBlock8_25* hpMem = (NativeBlock8_25*)malloc(4294967144uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4281872884u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_25* hpMem2 = (NativeBlock8_25*)malloc(uiElementCount * 328uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 232-byte elements: the cap is 18512790, a full chunk is 18512790 × 232 + 8 = 4294967288
    /// bytes, and 4276454506 is 2^32 − 18512790.
    /// </summary>
    internal unsafe static void GrowChunkList232(NativeBlock8_16** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 18512790u)
            {
                num = (uiElementCount - 18512791u) / 18512790u + 1u;
                do
                {
                    NativeBlock8_16* hpMem = (NativeBlock8_16*)malloc(4294967288uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4276454506u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_16* hpMem2 = (NativeBlock8_16*)malloc(uiElementCount * 232uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 240-byte elements: the cap is 17895697, a full chunk is 17895697 × 240 + 8 = 4294967288
    /// bytes, and 4277071599 is 2^32 − 17895697.
    /// </summary>
    internal unsafe static void GrowChunkList240(NativeBlock8_18** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 17895697u)
            {
                num = (uiElementCount - 17895698u) / 17895697u + 1u;
                do
                {
                    NativeBlock8_18* hpMem = (NativeBlock8_18*)malloc(4294967288uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4277071599u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_18* hpMem2 = (NativeBlock8_18*)malloc(uiElementCount * 240uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 152-byte elements: the cap is 28256363, a full chunk is 28256363 × 152 + 8 = 4294967184
    /// bytes, and 4266710933 is 2^32 − 28256363.
    /// </summary>
    internal unsafe static void GrowChunkList152(NativeBlock8_08** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 28256363u)
            {
                num = (uiElementCount - 28256364u) / 28256363u + 1u;
                do
                {
                    NativeBlock8_08* hpMem = (NativeBlock8_08*)malloc(4294967184uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4266710933u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_08* hpMem2 = (NativeBlock8_08*)malloc(uiElementCount * 152uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 160-byte elements: the cap is 26843545, a full chunk is 26843545 × 160 + 8 = 4294967208
    /// bytes, and 4268123751 is 2^32 − 26843545.
    /// </summary>
    internal unsafe static void GrowChunkList160(NativeBlock8_09** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 26843545u)
            {
                num = (uiElementCount - 26843546u) / 26843545u + 1u;
                do
                {
                    NativeBlock8_09* hpMem = (NativeBlock8_09*)malloc(4294967208uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4268123751u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_09* hpMem2 = (NativeBlock8_09*)malloc(uiElementCount * 160uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 320-byte elements: the cap is 13421772, a full chunk is 13421772 × 320 + 8 = 4294967048
    /// bytes, and 4281545524 is 2^32 − 13421772.
    /// </summary>
    internal unsafe static void GrowChunkList320(NativeBlock8_24** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 13421772u)
            {
                num = (uiElementCount - 13421773u) / 13421772u + 1u;
                do
                {
                    NativeBlock8_24* hpMem = (NativeBlock8_24*)malloc(4294967048uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4281545524u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_24* hpMem2 = (NativeBlock8_24*)malloc(uiElementCount * 320uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 200-byte elements: the cap is 21474836, a full chunk is 21474836 × 200 + 8 = 4294967208
    /// bytes, and 4273492460 is 2^32 − 21474836.
    /// </summary>
    internal unsafe static void GrowChunkList200(NativeBlock8_12** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 21474836u)
            {
                num = (uiElementCount - 21474837u) / 21474836u + 1u;
                do
                {
                    NativeBlock8_12* hpMem = (NativeBlock8_12*)malloc(4294967208uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4273492460u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_12* hpMem2 = (NativeBlock8_12*)malloc(uiElementCount * 200uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 216-byte elements: the cap is 19884107, a full chunk is 19884107 × 216 + 8 = 4294967120
    /// bytes, and 4275083189 is 2^32 − 19884107.
    /// </summary>
    internal unsafe static void GrowChunkList216(NativeBlock8_14** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 19884107u)
            {
                num = (uiElementCount - 19884108u) / 19884107u + 1u;
                do
                {
                    NativeBlock8_14* hpMem = (NativeBlock8_14*)malloc(4294967120uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4275083189u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_14* hpMem2 = (NativeBlock8_14*)malloc(uiElementCount * 216uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 184-byte elements: the cap is 23342213, a full chunk is 23342213 × 184 + 8 = 4294967200
    /// bytes, and 4271625083 is 2^32 − 23342213.
    /// </summary>
    internal unsafe static void GrowChunkList184(NativeBlock8_10** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 23342213u)
            {
                num = (uiElementCount - 23342214u) / 23342213u + 1u;
                do
                {
                    NativeBlock8_10* hpMem = (NativeBlock8_10*)malloc(4294967200uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4271625083u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_10* hpMem2 = (NativeBlock8_10*)malloc(uiElementCount * 184uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 344-byte elements: the cap is 12485370, a full chunk is 12485370 × 344 + 8 = 4294967288
    /// bytes, and 4282481926 is 2^32 − 12485370.
    /// </summary>
    internal unsafe static void GrowChunkList344(NativeBlock8_26** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 12485370u)
            {
                num = (uiElementCount - 12485371u) / 12485370u + 1u;
                do
                {
                    NativeBlock8_26* hpMem = (NativeBlock8_26*)malloc(4294967288uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4282481926u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_26* hpMem2 = (NativeBlock8_26*)malloc(uiElementCount * 344uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 472-byte elements: the cap is 9099506, a full chunk is 9099506 × 472 + 8 = 4294966840
    /// bytes, and 4285867790 is 2^32 − 9099506.
    /// </summary>
    internal unsafe static void GrowChunkList472(NativeBlock8_32** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 9099506u)
            {
                num = (uiElementCount - 9099507u) / 9099506u + 1u;
                do
                {
                    NativeBlock8_32* hpMem = (NativeBlock8_32*)malloc(4294966840uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4285867790u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_32* hpMem2 = (NativeBlock8_32*)malloc(uiElementCount * 472uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 600-byte elements: the cap is 7158278, a full chunk is 7158278 × 600 + 8 = 4294966808
    /// bytes, and 4287809018 is 2^32 − 7158278.
    /// </summary>
    internal unsafe static void GrowChunkList600(NativeBlock8_36** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 7158278u)
            {
                num = (uiElementCount - 7158279u) / 7158278u + 1u;
                do
                {
                    NativeBlock8_36* hpMem = (NativeBlock8_36*)malloc(4294966808uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4287809018u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_36* hpMem2 = (NativeBlock8_36*)malloc(uiElementCount * 600uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 224-byte elements: the cap is 19173961, a full chunk is 19173961 × 224 + 8 = 4294967272
    /// bytes, and 4275793335 is 2^32 − 19173961.
    /// </summary>
    internal unsafe static void GrowChunkList224(NativeBlock8_15** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 19173961u)
            {
                num = (uiElementCount - 19173962u) / 19173961u + 1u;
                do
                {
                    NativeBlock8_15* hpMem = (NativeBlock8_15*)malloc(4294967272uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4275793335u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_15* hpMem2 = (NativeBlock8_15*)malloc(uiElementCount * 224uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 312-byte elements: the cap is 13765920, a full chunk is 13765920 × 312 + 8 = 4294967048
    /// bytes, and 4281201376 is 2^32 − 13765920.
    /// </summary>
    internal unsafe static void GrowChunkList312(NativeBlock8_22** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 13765920u)
            {
                num = (uiElementCount - 13765921u) / 13765920u + 1u;
                do
                {
                    NativeBlock8_22* hpMem = (NativeBlock8_22*)malloc(4294967048uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4281201376u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_22* hpMem2 = (NativeBlock8_22*)malloc(uiElementCount * 312uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 424-byte elements: the cap is 10129639, a full chunk is 10129639 × 424 + 8 = 4294966944
    /// bytes, and 4284837657 is 2^32 − 10129639.
    /// </summary>
    internal unsafe static void GrowChunkList424(NativeBlock8_30** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 10129639u)
            {
                num = (uiElementCount - 10129640u) / 10129639u + 1u;
                do
                {
                    NativeBlock8_30* hpMem = (NativeBlock8_30*)malloc(4294966944uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4284837657u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_30* hpMem2 = (NativeBlock8_30*)malloc(uiElementCount * 424uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 1432-byte elements: the cap is 2999278, a full chunk is 2999278 × 1432 + 8 = 4294966104
    /// bytes, and 4291968018 is 2^32 − 2999278.
    /// </summary>
    internal unsafe static void GrowChunkList1432(NativeBlock8_06** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 2999278u)
            {
                num = (uiElementCount - 2999279u) / 2999278u + 1u;
                do
                {
                    NativeBlock8_06* hpMem = (NativeBlock8_06*)malloc(4294966104uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4291968018u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_06* hpMem2 = (NativeBlock8_06*)malloc(uiElementCount * 1432uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 544-byte elements: the cap is 7895160, a full chunk is 7895160 × 544 + 8 = 4294967048
    /// bytes, and 4287072136 is 2^32 − 7895160.
    /// </summary>
    internal unsafe static void GrowChunkList544(NativeBlock8_34** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 7895160u)
            {
                num = (uiElementCount - 7895161u) / 7895160u + 1u;
                do
                {
                    NativeBlock8_34* hpMem = (NativeBlock8_34*)malloc(4294967048uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4287072136u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_34* hpMem2 = (NativeBlock8_34*)malloc(uiElementCount * 544uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// For 784-byte elements: the cap is 5478274, a full chunk is 5478274 × 784 + 8 = 4294966824
    /// bytes, and 4289489022 is 2^32 − 5478274.
    /// </summary>
    internal unsafe static void GrowChunkList784(NativeBlock8_37** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 5478274u)
            {
                num = (uiElementCount - 5478275u) / 5478274u + 1u;
                do
                {
                    NativeBlock8_37* hpMem = (NativeBlock8_37*)malloc(4294966824uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4289489022u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_37* hpMem2 = (NativeBlock8_37*)malloc(uiElementCount * 784uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// Registers mvl through _atexit_m, passing its address as a delegate*&lt;void&gt; function
    /// pointer rather than as a delegate object.
    /// </summary>
    internal unsafe static void RegisterExitHandler()
    {
        _atexit_m((delegate*<void>)(&mvl));
    }


    /// <summary>
    /// Window procedure that answers WM_NCHITTEST (message 132) itself and passes every other
    /// message, with its parameters unchanged, to DefWindowProcW.
    /// </summary>
    internal unsafe static long MsgSiCAPID3DImageSceneWindow(HWND__* hWnd, uint msg, ulong wParam, long lParam)
    {
        // Returning 0 (HTNOWHERE) reports that the point is on no part of the window, replacing
        // the hit-test result DefWindowProcW would give.
        if (msg == 132)
        {
            return 0L;
        }
        return DefWindowProcW(hWnd, msg, wParam, lParam);
    }


    internal unsafe static void InvokeMwc(NativeHandle8_56* d)
    {
        mwc(d);
    }


    internal unsafe static void DeleteBuffer(void* p)
    {
        delete(p);
    }


    /// <summary>
    /// Passes the thumbnail response pointer to npr as ATL.NativeValueStruct*; InvokeNprRestore
    /// below sends a different struct type to the same routine through the same cast.
    /// </summary>
    internal unsafe static void InvokeNpr(SiSThumbnailResponseInfo* d)
    {
        npr((ATL.NativeValueStruct*)d);
    }


    internal unsafe static void InvokeNha(NativeHandle8_57* d)
    {
        nha(d);
    }


    internal unsafe static void InvokeNjb(NativeHandle8_58* d)
    {
        njb(d);
    }


    internal unsafe static void InvokeNkk(NativeHandle8_55* d)
    {
        nkk(d);
    }


    internal unsafe static void InvokeNlq(NativeBlockSmall19* d)
    {
        nlq(d);
    }


    internal unsafe static void InvokeNprRestore(SiSRestorationCreatedUpdateInfo* d)
    {
        npr((ATL.NativeValueStruct*)d);
    }


    internal unsafe static void InvokeNmx(NativeBlockSmall17* d)
    {
        nmx(d);
    }


    /// <summary>
    /// For 40-byte elements: the cap is 107374182 (107374182 × 40 + 8 = 4294967288 bytes), and
    /// 4187593114 is 2^32 − 107374182. For example, 250000000 elements give num = (250000000 −
    /// 107374183) / 107374182 + 1 = 2, leaving 35251636 elements for a final block of 1410065448
    /// bytes.
    /// </summary>
    internal unsafe static void GrowChunkList40(NativeBlock8_29** rpHead, uint uiElementCount)
    {
        uint num;
        do
        {
            if (uiElementCount > 107374182u)
            {
                num = (uiElementCount - 107374183u) / 107374182u + 1u;
                do
                {
                    NativeBlock8_29* hpMem = (NativeBlock8_29*)malloc(4294967288uL);
                    *(long*)hpMem = *(long*)rpHead;
                    *(long*)rpHead = (long)hpMem;
                    uiElementCount += 4187593114u;
                    num--;
                }
                while (num > 0);
            }
            if (uiElementCount <= 0)
            {
                break;
            }
            NativeBlock8_29* hpMem2 = (NativeBlock8_29*)malloc(uiElementCount * 40uL + 8uL);
            *(long*)hpMem2 = *(long*)rpHead;
            *(long*)rpHead = (long)hpMem2;
        }
        while (false);
    }


    /// <summary>
    /// Always throws. It reports a second exception raised while undoing a failed load, carrying
    /// both exceptions together; nestedException is null when the second throwable did not derive
    /// from Exception.
    /// </summary>
    internal static void ThrowNestedLoadFailure(Exception innerException, Exception nestedException)
    {
        throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }


    /// <summary>
    /// Always throws, so code after a call to it never runs.
    /// </summary>
    internal static void ThrowModuleLoadFailure(string errorMessage)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
    }


    internal static void ThrowModuleLoadFailureWithInner(string errorMessage, Exception innerException)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
    }


    /// <summary>
    /// Adds the handler to the module uninitializer's list; RegisterUnloadEvents uses it to hook
    /// OnUnloadEvent.
    /// </summary>
    internal static void AddUninitializeHandler(EventHandler handler)
    {
        CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }


    /// <summary>
    /// Gives false when __scrt_native_dllmain_reason is 0 or 1 (or lower) and true only when it is
    /// above 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool __scrt_is_safe_for_managed_code()
    {
        int num;
        if (__scrt_native_dllmain_reason <= 1) {
            num = 0;
        } else {
            num = 1;
        }
        return num != 0;
    }


    /// <summary>
    /// Does not read cookie and always returns 0; the KeepAlive call receives a boxed int.MaxValue,
    /// not the cookie.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static int KeepAliveCookie(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }


    /// <summary>
    /// True in two cases: nnm() holds and hgv is clear, or nnn() holds, hhb is clear and the native
    /// startup state is uninitialized. Because RunExitCallbacks clears hgv and hhb, after it runs
    /// the answer depends only on nnm, nnn and the startup state.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ShouldRunNativeExit()
    {
        int num;
        if ((nnm() && !hgv) || (nnn() && !hhb && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized)) {
            num = 1;
        } else {
            num = 0;
        }
        return (byte)num != 0;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetNativeLoadedFlag()
    {
        return hgt;
    }


    /// <summary>
    /// While hgx is 0, OnUnloadEvent does nothing, so this turns unload handling off until hgx is
    /// set again.
    /// </summary>
    internal static void ResetFlagGx()
    {
        hgx = 0;
    }


    /// <summary>
    /// Clears hgo, the once-only latch that OnUnloadEvent sets with Interlocked.Exchange, so a
    /// later unload event can run its body again.
    /// </summary>
    internal static void ResetFlagGo()
    {
        hgo = 0;
    }


    internal static void ResetFlagGz()
    {
        hgz = false;
    }


    /// <summary>
    /// This setter and the three after it each return one progress field to Progress.Unknown
    /// without touching the others.
    /// </summary>
    internal static void ResetProgressHa()
    {
        hha = CrtImplementationDetails.Progress.Unknown;
    }


    internal static void ResetProgressGq()
    {
        hgq = CrtImplementationDetails.Progress.Unknown;
    }


    internal static void ResetProgressHc()
    {
        hhc = CrtImplementationDetails.Progress.Unknown;
    }


    internal static void ResetProgressGs()
    {
        hgs = CrtImplementationDetails.Progress.Unknown;
    }


    /// <summary>
    /// Passes the slot this stage's failure text before nnq runs; when loading fails,
    /// LoadNativeModuleSafely reports the slot's string, read through GetGCHandleTarget.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* d)
    {
        SetHandleTarget((HandleSlot*)d, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        nnq();
    }


    /// <summary>
    /// Follows the same pattern: it gives the slot this stage's text, then hooks OnUnloadEvent into
    /// the module uninitializer, so unloading later runs the hgw countdown.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport* d)
    {
        SetHandleTarget((HandleSlot*)d, "The C++ module failed to load during registration for the unload events.\n");
        AddUninitializeHandler(new EventHandler(OnUnloadEvent));
    }


    /// <summary>
    /// Called by both OnUnloadEvent and CleanupAfterFailure after hgw is decremented and before any
    /// noh call.
    /// </summary>
    [SecurityCritical]
    internal static void InvokeAppExitCallback()
    {
        _app_exit_callback();
    }


    /// <summary>
    /// Runs _exit_callback and then resets the shutdown flags; cookie is not read and the result is
    /// always 0.
    /// </summary>
    [SecurityCritical]
    internal unsafe static int RunExitCallbacks(void* cookie)
    {
        _exit_callback();
        hgv = false;
        // _cexit runs only while hgy is set, and hgy is cleared afterwards, so a repeated call
        // skips it; the startup state is set to uninitialized only after _cexit returns.
        if (hgy)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            hgy = false;
        }
        // hhb is cleared whether or not _cexit ran, so ShouldRunNativeExit's second case then
        // depends on nnn() and the startup state alone.
        hhb = false;
        return 0;
    }


    /// <summary>
    /// Runs at most once per hgo latch: only when hgx is nonzero and this call is the one that
    /// swaps hgo from 0 to 1; repeated events read 1 and return without touching hgw.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [PrePrepareMethod]
    [SecurityCritical]
    internal static void OnUnloadEvent(object A_0, EventArgs A_1)
    {
        if (hgx != 0 && Interlocked.Exchange(ref hgo, 1) == 0)
        {
            // The decrement result is captured before the exit callback, so noh runs after the
            // callback only in the call that brought hgw to zero; earlier decrements leave noh to
            // that last one.
            bool num = Interlocked.Decrement(ref hgw) == 0;
            InvokeAppExitCallback();
            if (num)
            {
                noh();
            }
        }
    }


    /// <summary>
    /// Undoes the hgw increment made by LoadNativeModuleSafely, with the same callback-then-noh
    /// step as OnUnloadEvent; d is not used here.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal unsafe static void CleanupAfterFailure(CrtImplementationDetails.LanguageSupport* d, Exception innerException)
    {
        try
        {
            bool num = Interlocked.Decrement(ref hgw) == 0;
            InvokeAppExitCallback();
            if (num)
            {
                noh();
            }
        }
        catch (Exception nestedException)
        {
            // A failure during cleanup replaces the load failure: both exceptions go into a
            // ModuleLoadExceptionHandlerException, so the caller's own ModuleLoadException is
            // never thrown.
            ThrowNestedLoadFailure(innerException, nestedException);
        }
        catch
        {
            // A throwable not derived from Exception is reported with a null nested exception.
            ThrowNestedLoadFailure(innerException, null);
        }
    }


    /// <summary>
    /// Calls AllocHandle on the slot at d and returns d; InvokeNop is the matching release through
    /// FreeHandle.
    /// </summary>
    [SecurityCritical]
    internal unsafe static CrtImplementationDetails.LanguageSupport* InvokeNoq(CrtImplementationDetails.LanguageSupport* d)
    {
        AllocHandle((HandleSlot*)d);
        return d;
    }


    [SecurityCritical]
    internal unsafe static void InvokeNop(CrtImplementationDetails.LanguageSupport* d)
    {
        FreeHandle((HandleSlot*)d);
    }


    /// <summary>
    /// Loads the native side inside constrained regions: it sets the generic load-failure text,
    /// counts this load in hgw, then calls noe, and any throwable from these steps ends as a
    /// ModuleLoadException.
    /// </summary>
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal unsafe static void LoadNativeModuleSafely(CrtImplementationDetails.LanguageSupport* d)
    {
        bool flag = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // Set before anything else so the slot holds a message even if the very first step
            // fails.
            SetHandleTarget((HandleSlot*)d, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            // The empty try with the increment in its finally keeps a thread abort from landing
            // between Interlocked.Increment and flag = true, so flag is true exactly when hgw was
            // raised.
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref hgw);
                flag = true;
            }
            // noe runs outside the finally, so its exceptions reach the catch blocks below.
            noe(d);
        }
        catch (Exception innerException)
        {
            // hgw is rolled back only if it was raised; a failure in SetHandleTarget leaves flag
            // false and skips cleanup.
            if (flag)
            {
                CleanupAfterFailure(d, innerException);
            }
            // Not reached when CleanupAfterFailure threw its nested exception; otherwise the
            // message is whatever string the slot holds at this point.
            ThrowModuleLoadFailureWithInner(GetGCHandleTarget((HandleSlot*)d), innerException);
        }
        catch
        {
            if (flag)
            {
                CleanupAfterFailure(d, null);
            }
            ThrowModuleLoadFailureWithInner(GetGCHandleTarget((HandleSlot*)d), null);
        }
    }


    /// <summary>
    /// Reads the first 8 bytes of the slot as a GCHandle value and returns its target cast to
    /// string. A zero value makes the GCHandle conversion throw InvalidOperationException, and a
    /// target that is not a string makes the cast throw InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static string GetGCHandleTarget(HandleSlot* d)
    {
        nint intPtr = new IntPtr(*(long*)d);
        GCHandle gCHandle = (GCHandle)(IntPtr)intPtr;
        return (string)gCHandle.Target;
    }
}
