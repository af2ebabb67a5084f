/*
 * Four BRARIVEL use kinds, single, dual, failed and enroll, valued 0 to 3.
 */
namespace Syrovex.Models
{
    public enum BRARIVELUseType { single, dual, failed, enroll}
}
