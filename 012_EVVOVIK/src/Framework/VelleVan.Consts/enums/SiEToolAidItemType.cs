/*
 * eTAIT_Unknown is zero and the default value; eTAIT_AdminToolAid is one.
 */
namespace VelleVan.Consts
{
    public enum SiEToolAidItemType
    {
        eTAIT_Unknown = 0,
        eTAIT_AdminToolAid = 1,
    }
}
