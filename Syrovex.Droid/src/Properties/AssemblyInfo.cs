using System.Reflection;

// The build's secret keys that DeviceInfoService reads, "user name;password;encryption key": placeholders, as
// Constants.APP_SECRET is. AESCrypt encrypts and decrypts the device's stored values with the encryption key.
[assembly: AssemblyMetadata("SecretKeys", "syrovex;syrovex;00000000000000000000000000000000")]
