namespace Galnonor.Valrevia.APITOGn
{
    /// <summary>
    /// Estructura de solicitud
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class OKGnServKIn<T>
    {
        public OKGnServKIn()
        {
            // Client_id starts with a fixed default value and the other fields start empty, so
            // every request carries a client id even when the caller sets none.
            Client_id = "<CLIENT_ID>";
            ClientIP = string.Empty;
            Domain = string.Empty;
            Token = string.Empty;
            // Data is default(T): null for reference types, zero or false for value types.
            Data = default;
        }
        /// <summary>
        /// (Requerido) Id de cliente
        /// </summary>
        public string Client_id { get; set; }
        /// <summary>
        /// (Requerido) Token de seguridad
        /// </summary>
        public string Token { get; set; }
        /// <summary>
        /// (Requerido) IP del cliente
        /// </summary>
        public string ClientIP { get; set; }
        /// <summary>
        /// Nombre del proyecto
        /// </summary>
        public string Domain { get; set; }
        /// <summary>
        /// Datos de envio
        /// </summary>
        public T Data { get; set; }
    }
}
