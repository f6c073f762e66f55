// CertEnrollWrapper.cs imports both CERTENROLLLib and System.Security.Cryptography.X509Certificates, which both name an
// X509KeyUsageFlags; the wrapper means CertEnroll's.
global using X509KeyUsageFlags = CERTENROLLLib.X509KeyUsageFlags;
