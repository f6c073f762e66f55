// Stand-in for CERTENROLLLib (Windows' CertEnroll COM library): the members the Flex control program's
// CertEnrollWrapper (017) calls to make a self-signed certificate. The request is built and signed with .NET's
// CertificateRequest; the enrollment installs the certificate in the store of its context and exports it as PFX.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace CERTENROLLLib
{
    public enum X500NameFlags { XCN_CERT_NAME_STR_NONE = 0 }

    public enum X509CertificateEnrollmentContext { ContextUser = 1, ContextMachine = 2 }

    public enum X509ProviderType { XCN_PROV_RSA_FULL = 1, XCN_PROV_RSA_SCHANNEL = 12 }

    public enum X509KeySpec { XCN_AT_NONE = 0, XCN_AT_KEYEXCHANGE = 1, XCN_AT_SIGNATURE = 2 }

    [Flags]
    public enum X509PrivateKeyExportFlags { XCN_NCRYPT_ALLOW_EXPORT_NONE = 0, XCN_NCRYPT_ALLOW_EXPORT_FLAG = 1, XCN_NCRYPT_ALLOW_PLAINTEXT_EXPORT_FLAG = 2 }

    [Flags]
    public enum X509PrivateKeyUsageFlags { XCN_NCRYPT_ALLOW_USAGES_NONE = 0, XCN_NCRYPT_ALLOW_ALL_USAGES = 0xffffff }

    [Flags]
    public enum X509KeyUsageFlags { XCN_CERT_DATA_ENCIPHERMENT_KEY_USAGE = 0x10, XCN_CERT_KEY_ENCIPHERMENT_KEY_USAGE = 0x20 }

    public enum ObjectIdGroupId { XCN_CRYPT_HASH_ALG_OID_GROUP_ID = 1 }

    public enum ObjectIdPublicKeyFlags { XCN_CRYPT_OID_INFO_PUBKEY_ANY = 0 }

    public enum AlgorithmFlags { AlgorithmFlagsNone = 0 }

    public enum AlternativeNameType { XCN_CERT_ALT_NAME_DNS_NAME = 3 }

    public enum EncodingType { XCN_CRYPT_STRING_BASE64 = 1 }

    public enum InstallResponseRestrictionFlags { AllowNone = 0, AllowUntrustedCertificate = 2 }

    public enum PFXExportOptions { PFXExportEEOnly = 0, PFXExportChainNoRoot = 1, PFXExportChainWithRoot = 2 }

    public class CX500DistinguishedName
    {
        public string Name { get; private set; }

        public void Encode(string name, X500NameFlags flags)
        {
            Name = new X500DistinguishedName(name).Name;
        }
    }

    public class CObjectId
    {
        public string Value { get; private set; }

        public void InitializeFromValue(string value)
        {
            Value = value;
        }

        public void InitializeFromAlgorithmName(ObjectIdGroupId groupId, ObjectIdPublicKeyFlags keyFlags, AlgorithmFlags algFlags, string algorithmName)
        {
            // The algorithm name itself is kept as the value here, where CertEnroll maps it to the
            // algorithm's OID; Encode later reads it back as a hash name.
            Value = algorithmName;
        }
    }

    public class CObjectIds : List<CObjectId>
    {
    }

    public interface IAlternativeName
    {
        void InitializeFromString(AlternativeNameType type, string value);
    }

    public class CAlternativeName : IAlternativeName
    {
        public AlternativeNameType Type { get; private set; }

        public string strValue { get; private set; }

        public void InitializeFromString(AlternativeNameType type, string value)
        {
            Type = type;
            strValue = value;
        }
    }

    public class CAlternativeNames : List<IAlternativeName>
    {
    }

    /// <summary>An extension of the certificate, as .NET writes it.</summary>
    public class CX509Extension
    {
        internal X509Extension Extension { get; set; }
    }

    public class CX509Extensions : List<CX509Extension>
    {
    }

    public class CX509ExtensionKeyUsage : CX509Extension
    {
        public void InitializeEncode(X509KeyUsageFlags usage)
        {
            Extension = new X509KeyUsageExtension((System.Security.Cryptography.X509Certificates.X509KeyUsageFlags)(int)usage, false);
        }
    }

    public class CX509ExtensionEnhancedKeyUsage : CX509Extension
    {
        public void InitializeEncode(CObjectIds ids)
        {
            var oids = new OidCollection();
            foreach (var id in ids)
                oids.Add(new Oid(id.Value));
            Extension = new X509EnhancedKeyUsageExtension(oids, false);
        }
    }

    public class CX509ExtensionAlternativeNames : CX509Extension
    {
        public void InitializeEncode(CAlternativeNames names)
        {
            var builder = new SubjectAlternativeNameBuilder();
            foreach (CAlternativeName name in names)
                builder.AddDnsName(name.strValue);
            Extension = builder.Build();
        }
    }

    public class CX509PrivateKey
    {
        public string ProviderName { get; set; }
        public X509ProviderType ProviderType { get; set; }
        public bool MachineContext { get; set; }
        public int Length { get; set; }
        public X509KeySpec KeySpec { get; set; }
        public X509PrivateKeyExportFlags ExportPolicy { get; set; }
        public X509PrivateKeyUsageFlags KeyUsage { get; set; }

        internal RSA Key { get; private set; }

        public void Create()
        {
            // Only Length is used in this stub: the provider, key spec, export policy, key usage
            // and machine context set on this object have no effect, while CertEnroll creates the
            // key with them.
            Key = new RSACryptoServiceProvider(Length);
        }
    }

    public interface IX509CertificateRequest
    {
    }

    public class CX509CertificateRequestCertificate : IX509CertificateRequest
    {
        private CX509PrivateKey privateKey;

        public CX509CertificateRequestCertificate()
        {
            X509Extensions = new CX509Extensions();
            CriticalExtensions = new CObjectIds();
        }

        public CX500DistinguishedName Subject { get; set; }
        public CX500DistinguishedName Issuer { get; set; }
        public DateTime NotBefore { get; set; }
        public DateTime NotAfter { get; set; }
        public CX509Extensions X509Extensions { get; private set; }
        public CObjectIds CriticalExtensions { get; private set; }
        public CObjectId HashAlgorithm { get; set; }

        internal X509CertificateEnrollmentContext Context { get; private set; }
        internal X509Certificate2 Certificate { get; private set; }

        public void InitializeFromPrivateKey(X509CertificateEnrollmentContext context, CX509PrivateKey key, string template)
        {
            Context = context;
            privateKey = key;
        }

        /// <summary>Signs the certificate with its own key (self-signed).</summary>
        public void Encode()
        {
            var hash = new HashAlgorithmName(HashAlgorithm == null ? "SHA256" : HashAlgorithm.Value.ToUpperInvariant());
            // Issuer and CriticalExtensions are never read in this stub, so no extension is marked
            // critical and the certificate always takes its subject as issuer, unlike CertEnroll,
            // which uses both properties.
            var request = new CertificateRequest(new X500DistinguishedName(Subject.Name), privateKey.Key, hash, RSASignaturePadding.Pkcs1);
            foreach (var extension in X509Extensions)
                request.CertificateExtensions.Add(extension.Extension);
            Certificate = request.CreateSelfSigned(NotBefore, NotAfter);
        }
    }

    public class CX509Enrollment
    {
        private CX509CertificateRequestCertificate request;

        public string CertificateFriendlyName { get; set; }

        public void InitializeFromRequest(IX509CertificateRequest certificateRequest)
        {
            request = (CX509CertificateRequestCertificate)certificateRequest;
        }

        public string CreateRequest(EncodingType encoding)
        {
            // The encoding argument is ignored and the signed certificate's bytes come back in
            // base64, where CertEnroll returns the encoded request.
            return Convert.ToBase64String(request.Certificate.RawData);
        }

        /// <summary>Installs the (self-signed) certificate with its key in the My store of the request's context.</summary>
        public void InstallResponse(InstallResponseRestrictionFlags restrictions, string response, EncodingType encoding, string password)
        {
            // The response, restrictions and password are ignored: the certificate built by Encode
            // is installed, while CertEnroll installs the certificate carried in the response.
            request.Certificate.FriendlyName = CertificateFriendlyName;
            var store = new X509Store(StoreName.My, request.Context == X509CertificateEnrollmentContext.ContextMachine ? StoreLocation.LocalMachine : StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            try
            {
                store.Add(request.Certificate);
            }
            finally
            {
                store.Close();
            }
        }

        public string CreatePFX(string password, PFXExportOptions options, EncodingType encoding)
        {
            // The options and encoding are ignored, so the chain choice of PFXExportOptions has no
            // effect, unlike CertEnroll.
            return Convert.ToBase64String(request.Certificate.Export(X509ContentType.Pfx, password));
        }
    }
}
