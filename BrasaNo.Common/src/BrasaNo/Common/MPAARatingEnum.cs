/*
 * Film ratings as uint codes: None is 0, then G through NC_17 are numbered 1 to 5.
 */
namespace BrasaNo.Common {
  public enum MPAARatingEnum : uint {
    None  = 0,
    G     = 1,
    PG    = 2,
    PG_13 = 3,
    R     = 4,
    NC_17 = 5
  }
}
