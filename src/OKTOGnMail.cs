using System.Collections.Generic;

namespace Galnonor.Valrevia
{
    /// <summary>
    /// Modelo para envio de correo
    /// </summary>
    public class OKTOGnMail
    {
        public OKTOGnMail()
        {
            // Every string starts empty rather than null, so callers and JSON output see "" for
            // unset fields instead of null.
            this.ServidorCorreo = "";
            this.PuertoCorreo = "";
            this.Destinatario = "";
            this.DestinatarioCC = "";
            this.Asunto = "";
            this.Cuerpo = "";
            this.TineAdjuntar = false;
            this.RutaAdjunto = "";
            this.NombreArchivoBinario = "";
            // Starts as an empty array, not null, so reading its Length is valid before any
            // attachment is set.
            this.ArchivoBinario = new byte[0];
            // The body is treated as HTML unless a caller turns this off; plain-text senders must
            // set it to false.
            this.CuerpoHTML = true;
            this.CorreoGenericoGnEmpre = false;
            this.UsuarioCorreoGnEmpre = "";
            this.ClaveCorreoGnEmpre = "";
            // By default SSL is off and TLS is on; setting both true leaves the choice between
            // them to the sending code.
            this.UsaSSl = false;
            this.UsaTls = true;
            this.Autenticacion = false;
            // The TLS version is held as text, not as a number or enum, so any value such as "1.2"
            // must be parsed by whoever reads it.
            this.TlsVer = "1.0";
            this.SendInte = true;
            // The list and the dictionary start empty, not null, so callers can add attachments
            // without creating them first.
            this.RutasAdjuntos = new List<string>();
            this.ArchivosBinarios = new Dictionary<string, byte[]>();
            this.MFA = false;
            // MFACode starts as "000" rather than empty; code that tests for an unset code must
            // compare against that value.
            this.MFACode = "000";
            this.MFAIssuer = "";
            this.MFAAccount = "";
            this.ProcessLog = "";
            this.SendMail = false;
            Status = string.Empty;
            MessageReport = string.Empty;
            Remitente = string.Empty;
        }
        /// <summary>
        /// Servidor del correo
        /// </summary>
        public string ServidorCorreo { get; set; }
        /// <summary>
        /// Puerto del correo
        /// </summary>
        public string PuertoCorreo { get; set; }
        /// <summary>
        /// Correo al que se distija el mensaje
        /// </summary>
        public string Destinatario { get; set; }
        /// <summary>
        /// Correo se envia dupla copia
        /// </summary>
        public string DestinatarioCC { get; set; }
        /// <summary>
        /// Asunto del mensaje
        /// </summary>
        public string Asunto { get; set; }
        /// <summary>
        /// Texto con el mensaje
        /// </summary>
        public string Cuerpo { get; set; }
        /// <summary>
        /// Indica si el correo tiene adjuntos
        /// </summary>
        public bool TineAdjuntar { get; set; }
        /// <summary>
        /// Archibo adjunto local
        /// </summary>
        public string RutaAdjunto { get; set; }
        /// <summary>
        /// Lista de archivos adjutos
        /// </summary>
        public List<string> RutasAdjuntos { get; set; }
        /// <summary>
        /// Archivos adjuntos en binario
        /// </summary>
        public Dictionary<string, byte[]> ArchivosBinarios { get; set; }
        /// <summary>
        /// Nombre del archivo binario
        /// </summary>
        public string NombreArchivoBinario { get; set; }
        /// <summary>
        /// Archivo adjunto en binario
        /// </summary>
        public byte[] ArchivoBinario { get; set; }
        /// <summary>
        /// Formato del correo, si es en HTML
        /// </summary>
        public bool CuerpoHTML { get; set; }
        /// <summary>
        /// Indica si se debe usar el correo generico de la empresa
        /// </summary>
        public bool CorreoGenericoGnEmpre { get; set; }
        /// <summary>
        /// Usuario del correo gnempre
        /// </summary>
        public string UsuarioCorreoGnEmpre { get; set; }
        /// <summary>
        /// Clave del correo gnempre
        /// </summary>
        public string ClaveCorreoGnEmpre { get; set; }
        /// <summary>
        /// Indica si el correo requiere autenticación (usuario y contraseña)
        /// </summary>
        public bool Autenticacion { get; set; }
        /// <summary>
        /// Versión de TLS usada para el envío
        /// </summary>
        public string TlsVer { get; set; }
        /// <summary>
        /// Indica si el correo será enviado sin intervención del usuario
        /// </summary>
        public bool SendInte { get; set; }
        /// <summary>
        /// Indica si se debe usar SSL para el envío
        /// </summary>
        public bool UsaSSl { get; set; }
        /// <summary>
        /// Indica si se debe usar TLS desde inicio del correo
        /// </summary>
        public bool UsaTls { get; set; }

        /// <summary>
        /// Multi.Faktor.Authentication - MFA
        /// </summary>
        public bool MFA { get; set; }
        public string MFACode { get; set; }
        public string MFAIssuer { get; set; }
        public string MFAAccount { get; set; }

        // Proceso de envio
        public string ProcessLog { get; set; }
        /// <summary>
        /// SendMail, Status and MessageReport start as false and empty; they are output fields
        /// filled in after a send attempt, not inputs.
        /// </summary>
        public bool SendMail { get; set; }
        public string Status { get; set; }
        public string MessageReport { get; set; }
        /// <summary>
        /// Varibale para retornar el correo del remtente
        /// </summary>
        public string Remitente { get; set; }

    }

}
