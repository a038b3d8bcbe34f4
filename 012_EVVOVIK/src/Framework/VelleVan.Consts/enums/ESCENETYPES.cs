/*
 * Its single member, kSCENETYPES_D3DIMAGESCENE, is zero and so the type's default.
 */
namespace VelleVan.Consts
{
    public enum ESCENETYPES
    {
        kSCENETYPES_D3DIMAGESCENE = 0,
    }
}
