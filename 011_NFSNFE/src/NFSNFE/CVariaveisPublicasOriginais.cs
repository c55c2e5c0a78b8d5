/*
 * Holds one shared set of networking settings: a certificate validation callback, an
 * Expect100Continue flag, a service point idle time, a service point count and a default web
 * proxy. Each is a static field behind a plain get/set property with no checks. Because every
 * field is static, all callers share the same values, and any assignment replaces the value for
 * everyone. Instances hold no state of their own, and Dispose only calls an empty release step.
 */
namespace NFSNFE
{
    using System;
    using System.Net;
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// 'Classe  utilizada para armazenar as variáveis públicas
    /// </summary>
    class CVariaveisPublicasOriginais : IDisposable
    {
        /// <summary>
        /// Starts null, so the property reads null until something assigns it.
        /// </summary>
        static RemoteCertificateValidationCallback m_RemoteCertificateValidationCallback = null;
        /// <summary>
        /// Until assigned, this flag reads false and the two int fields read 0, by the language
        /// defaults for statics.
        /// </summary>
        static bool m_Expect100Continue;
        static int m_MaxServicePointIdleTime;
        static int m_MaxServicePoints;
        /// <summary>
        /// Also null until assigned.
        /// </summary>
        static IWebProxy m_DefaultWebProxy = null;

        void FinalRelease()
        {
        }

        #region Métodos/Propriedades
        public static RemoteCertificateValidationCallback RemoteCertificateValidationCallback
        {
            get
            {
                return m_RemoteCertificateValidationCallback;
            }
            set
            {
                m_RemoteCertificateValidationCallback = value;
            }
        }
        public static bool Expect100Continue
        {
            get
            {
                return m_Expect100Continue;
            }
            set
            {
                m_Expect100Continue = value;
            }
        }
        public static int MaxServicePointIdleTime
        {
            get
            {
                return m_MaxServicePointIdleTime;
            }
            set
            {
                m_MaxServicePointIdleTime = value;
            }
        }
        public static int MaxServicePoints
        {
            get
            {
                return m_MaxServicePoints;
            }
            set
            {
                m_MaxServicePoints = value;
            }
        }
        public static IWebProxy DefaultWebProxy
        {
            get
            {
                return m_DefaultWebProxy;
            }
            set
            {
                m_DefaultWebProxy = value;
            }
        }

        protected virtual void Dispose(bool A_0)
        {
            if (A_0)
                this.FinalRelease();
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
