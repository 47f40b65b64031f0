/*
 * Builds a mail request from the command line and prints it as indented JSON. Only when standard
 * input is redirected does it then read the JSON response from it and print the state, messages
 * and mail data.
 */
using System;
using System.IO;
using System.Text.Json;
using Galnonor.Valrevia;
using Galnonor.Valrevia.APITOGn;

namespace Galnonor.Valrevia.Example
{
    /// <summary>
    /// Ejemplo de cliente: arma la solicitud de un correo y lee la respuesta del servidor
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Argumentos: destinatario, asunto, cuerpo y luego los archivos adjuntos
        /// </summary>
        public static void Main(string[] args)
        {
            var solicitud = new OKGnServKIn<OKTOGnMail> { Data = new OKTOGnMail() };
            // Recipient, subject and body come from the first three arguments, so fewer than three
            // throws before any output.
            solicitud.Data.Destinatario = args[0];
            solicitud.Data.Asunto = args[1];
            solicitud.Data.Cuerpo = args[2];
            for (int i = 3; i < args.Length; i++)
            {
                // Keyed by file name alone, so same-named files from different folders keep only
                // the last one's bytes.
                solicitud.Data.ArchivosBinarios[Path.GetFileName(args[i])] = File.ReadAllBytes(args[i]);
            }
            solicitud.Data.TineAdjuntar = solicitud.Data.ArchivosBinarios.Count > 0;
            Console.WriteLine(JsonSerializer.Serialize(solicitud, new JsonSerializerOptions { WriteIndented = true }));

            // Without redirected input, ReadToEnd would wait on the keyboard, so the client stops
            // after printing the request.
            if (!Console.IsInputRedirected)
            {
                return;
            }
            var respuesta = JsonSerializer.Deserialize<OKGnServKOut<OKTOGnMail>>(Console.In.ReadToEnd());
            Console.WriteLine($"State: {respuesta.State}, Level: {respuesta.Level}, Message: {respuesta.Message}");
            // Messages and Data may be absent from the response and then stay null, so both are
            // checked.
            if (respuesta.Messages != null)
            {
                foreach (MOMessage mensaje in respuesta.Messages)
                {
                    Console.WriteLine($"Code: {mensaje.Code}, Description: {mensaje.Description}, Trace: {mensaje.Trace}");
                }
            }
            if (respuesta.Data != null)
            {
                Console.WriteLine($"SendMail: {respuesta.Data.SendMail}, Status: {respuesta.Data.Status}, " +
                    $"MessageReport: {respuesta.Data.MessageReport}, Remitente: {respuesta.Data.Remitente}");
            }
        }
    }
}
