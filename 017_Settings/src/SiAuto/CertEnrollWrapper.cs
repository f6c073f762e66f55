/*
 * Creates and installs a self-signed certificate through the Windows certificate enrollment COM
 * API. CreateSelfSignedCertificate encodes the subject name, and CreateCertificate builds a
 * request on a new 2048-bit machine RSA key with the same name as subject and issuer. Enroll
 * installs that request as its own response in the machine store and exports it as a base64 PFX
 * with an empty password. The PFX is then loaded back into an X509Certificate2 whose key is kept
 * in the machine key set.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using CERTENROLLLib;

namespace PrilaRio.dnaFusion.Flex {
    internal class CertEnrollWrapper {
        public static X509Certificate2 CreateSelfSignedCertificate(string subjectName, string friendlyName,
                                                                   DateTime validFrom, DateTime validTo) {
            var objectDn = new CX500DistinguishedName();
            var dnFlags = X500NameFlags.XCN_CERT_NAME_STR_NONE;

            // Encode parses subjectName as an X.500 string such as CN=host, with no special name
            // flags.
            objectDn.Encode(subjectName, dnFlags);

            string pfx = Enroll(friendlyName, CreateCertificate(validFrom, validTo, objectDn));

            // The empty password matches the one CreatePFX used. PersistKeySet keeps the imported
            // key in the machine store after this object goes away.
            return new X509Certificate2(Convert.FromBase64String(pfx), "",
                                        X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable |
                                        X509KeyStorageFlags.PersistKeySet);
        }

        private static CX509CertificateRequestCertificate CreateCertificate(DateTime validFrom, DateTime validTo,
                                                                            CX500DistinguishedName dn) {
            var cert = new CX509CertificateRequestCertificate();
            // Binds the request to a freshly created private key in the machine context; the empty
            // string leaves the template name empty.
            cert.InitializeFromPrivateKey(X509CertificateEnrollmentContext.ContextMachine, CreatePrivateKey(), "");
            cert.Subject = dn;
            // Setting the issuer equal to the subject is what makes the certificate self-signed.
            cert.Issuer = dn;
            cert.NotBefore = validFrom;
            cert.NotAfter = validTo;
            cert.X509Extensions.Add(CreateKeyUsage());
            cert.X509Extensions.Add(CreateExtensionEnhancedKeyUsage());
            cert.HashAlgorithm = CreateHash();
            // Clearing the critical-extension list means none of the added extensions is marked
            // critical.
            cert.CriticalExtensions.Clear();
            // Encode must run after every property is set, because Enroll reads the encoded
            // request.
            cert.Encode();

            return cert;
        }

        private static string Enroll(string friendlyName, IX509CertificateRequest cert) {
            var enroll = new CX509Enrollment();
            enroll.InitializeFromRequest(cert);
            enroll.CertificateFriendlyName = friendlyName;
            // The request is fed straight back as its own response; AllowUntrustedCertificate lets
            // the self-signed result be installed without a trusted root.
            string request = enroll.CreateRequest(EncodingType.XCN_CRYPT_STRING_BASE64);
            enroll.InstallResponse(InstallResponseRestrictionFlags.AllowUntrustedCertificate, request,
                                   EncodingType.XCN_CRYPT_STRING_BASE64, "");

            // Exports the installed certificate with its key and chain as a base64 PFX string
            // protected by an empty password.
            string pfx = enroll.CreatePFX("", PFXExportOptions.PFXExportChainWithRoot,
                EncodingType.XCN_CRYPT_STRING_BASE64);
            return pfx;
        }

        private static CX509PrivateKey CreatePrivateKey() {
            // An SChannel RSA key in the machine context for key exchange. Plaintext export is
            // allowed so CreatePFX in Enroll can include the key.
            var privateKey = new CX509PrivateKey {
                ProviderName = "Microsoft RSA SChannel Cryptographic Provider",
                ProviderType = X509ProviderType.XCN_PROV_RSA_SCHANNEL,
                MachineContext = true,
                Length = 2048,
                KeySpec = X509KeySpec.XCN_AT_KEYEXCHANGE,
                ExportPolicy = X509PrivateKeyExportFlags.XCN_NCRYPT_ALLOW_PLAINTEXT_EXPORT_FLAG,
                KeyUsage = X509PrivateKeyUsageFlags.XCN_NCRYPT_ALLOW_ALL_USAGES
            };
            // Create generates and stores the key; it must run before the key is passed to
            // InitializeFromPrivateKey.
            privateKey.Create();

            return privateKey;
        }

        private static CObjectId CreateHash() {
            var hashobj = new CObjectId();
            // Looks up the hash by name within the hash-algorithm object identifier group.
            hashobj.InitializeFromAlgorithmName(ObjectIdGroupId.XCN_CRYPT_HASH_ALG_OID_GROUP_ID,
                                                ObjectIdPublicKeyFlags.XCN_CRYPT_OID_INFO_PUBKEY_ANY,
                                                AlgorithmFlags.AlgorithmFlagsNone, "SHA1");

            return hashobj;
        }

        private static CX509Extension CreateAlternateName(string name) {
            IAlternativeName altName;
            altName = new CAlternativeName();
            altName.InitializeFromString(AlternativeNameType.XCN_CERT_ALT_NAME_DNS_NAME, name);

            CX509ExtensionAlternativeNames objExtensionAlternativeNames;
            CAlternativeNames objAlternativeNamesHTTPS;
            objAlternativeNamesHTTPS = new CAlternativeNames();
            objAlternativeNamesHTTPS.Add(altName);
            objExtensionAlternativeNames = new CX509ExtensionAlternativeNames();
            objExtensionAlternativeNames.InitializeEncode(objAlternativeNamesHTTPS);
            return (CX509Extension) objExtensionAlternativeNames;
        }

        private static CX509Extension CreateKeyUsage() {
            var objExtensionKeyUsage = new CX509ExtensionKeyUsage();
            // Key usage allows only key encipherment and data encipherment.
            objExtensionKeyUsage.InitializeEncode(X509KeyUsageFlags.XCN_CERT_KEY_ENCIPHERMENT_KEY_USAGE |
                                                  X509KeyUsageFlags.XCN_CERT_DATA_ENCIPHERMENT_KEY_USAGE);

            return (CX509Extension) objExtensionKeyUsage;
        }

        private static CX509Extension CreateExtensionEnhancedKeyUsage() {
            var objobjID = new CObjectId();
            // The enhanced key usage list holds exactly this one object identifier.
            objobjID.InitializeFromValue("1.3.6.1.5.5.7.3.1");

            var objExtensionEnhancedKeyUsage = new CX509ExtensionEnhancedKeyUsage();
            CObjectIds objObjectIds;
            objObjectIds = new CObjectIds();
            objObjectIds.Add(objobjID);
            objExtensionEnhancedKeyUsage.InitializeEncode(objObjectIds);

            return (CX509Extension) objExtensionEnhancedKeyUsage;
        }
    }
}
