// Stand-in for Windows' certificate viewer (not rebuilt; Mono's X509Certificate2UI throws NotImplementedException):
// shows the certificate's subject, issuer, validity and thumbprint. The plug-in binds to this one since it is built
// without a reference to System.Security.
using System.Windows.Forms;

namespace System.Security.Cryptography.X509Certificates
{
    public static class X509Certificate2UI
    {
        public static void DisplayCertificate(X509Certificate2 certificate)
        {
            MessageBox.Show(string.Format("Subject: {0}\r\nIssuer: {1}\r\nValid from: {2}\r\nValid to: {3}\r\nThumbprint: {4}",
                                          certificate.Subject, certificate.Issuer, certificate.NotBefore,
                                          certificate.NotAfter, certificate.Thumbprint),
                            "Certificate", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
