/*
 * Certificate policy that accepts a server certificate only when the reported problem code is 0,
 * rejecting every other code.
 */
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace SyleTo.WebControls {
    public class TrustCertPolicy : System.Net.ICertificatePolicy {
        public TrustCertPolicy() {
        }
        public bool CheckValidationResult(System.Net.ServicePoint sp, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Net.WebRequest request, int problem) {
            return problem == 0;
        }
    }
}
