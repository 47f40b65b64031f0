using System;
using System.Collections.Generic;

namespace Galnonor.Valrevia.APITOGn
{
    /// <summary>
    /// Respueta generica
    /// </summary>
    public class OKGnServKOut<T>
    {
        public OKGnServKOut()
        {
            // State starts at 200, so a response that is never filled in reads as a success code.
            State = 200;
            Level = 0;
            // Messages starts as null, not as an empty list, so readers must check for null before
            // iterating.
            Messages = null;
            // Message is not set here, so it stays null while CodeMessage and MessageValrevia
            // start empty.
            CodeMessage = string.Empty;
            MessageValrevia = string.Empty;
            Data = default;
        }
        /// <summary>
        /// Codigo de respuesta
        /// </summary>
        public int State { get; set; }
        /// <summary>
        /// Nivel de error
        /// </summary>
        public int Level { get; set; }
        /// <summary>
        /// Mensaje del servidor
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// Codigo del mensaje
        /// </summary>
        public string CodeMessage { get; set; }
        /// <summary>
        /// Mansaje para el usuario
        /// </summary>
        public string MessageValrevia { get; set; }
        /// <summary>
        /// Lista de mensajes
        /// </summary>
        public List<MOMessage> Messages { get; set; }
        /// <summary>
        /// DAtos de respuesta
        /// </summary>
        public T Data { get; set; }
    }

    /// <summary>
    /// Mensajes de salida
    /// </summary>
    public class MOMessage
    {
        public int Level { get; set; }
        public string Code { get; set; }
        public string Source { get; set; }
        public string Description { get; set; }
        public string Content { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// Trace is typed as object, so its runtime type depends on what the deserializer finds in
        /// the payload.
        /// </summary>
        public Object Trace { get; set; }
    }
}
