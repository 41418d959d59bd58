/*
 * Lists encryption schemes as fixed integers; ContentKey is an alias of AES128 (1), and User is
 * implicitly 7.
 */
namespace BrasaNo.Common {
  public enum EncryptionTypeEnum {
    None                       = 0,
    AES128                     = 1,
    Widevine                   = 2,
    Widevine_CBCS              = 3,
    Fairplay                   = 4,
    Fairplay_and_Widevine_CBCS = 5,
    ContentKey = AES128,
    Headend = 6,
    User
  }
}
