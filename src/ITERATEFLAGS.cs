/*
 * Values are distinct powers of two, so they can be combined with bitwise OR.
 */
namespace PCDLRN
{
    public enum ITERATEFLAGS
    {
        PCD_BODY_AX = 1,
        PCD_AV_ERROR = 2,
        PCD_MEAS_ALL = 4,
        PCD_MEAS_ALL_ALWAYS = 8
    }
}
