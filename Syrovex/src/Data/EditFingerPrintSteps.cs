/*
 * Names three edit steps valued one to three, so the default zero matches none.
 */
namespace Syrovex.Data
{
    public enum EditFingerPrintSteps
    {
        STEP1FINGERPRINTGUIDE = 0X1,
        STEP2TAKEFINGERPRINT = 0X2,
        STEP3TAKEFINGERPRINT = 0X3,
    }
}
