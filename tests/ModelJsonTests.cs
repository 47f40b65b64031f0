/*
 * Checks the request, response and mail models against System.Text.Json with default options. It
 * covers defaults written on output, values read from response JSON, and a mail surviving a round
 * trip.
 */
using System.Text.Json;
using Galnonor.Valrevia.APITOGn;
using Xunit;

namespace Galnonor.Valrevia.Tests
{
    /// <summary>
    /// Los modelos tal como los usan los clientes: enviados y leidos como JSON
    /// </summary>
    public class ModelJsonTests
    {
        [Fact]
        public void RequestCarriesDefaultClientIdEmptyFieldsAndData()
        {
            var solicitud = new OKGnServKIn<OKTOGnMail> { Data = new OKTOGnMail { Destinatario = "ana@example.com" } };

            // Parsing the serialized text lets the test check exact property names and values as a
            // client receives them.
            JsonElement json = JsonDocument.Parse(JsonSerializer.Serialize(solicitud)).RootElement;

            // A fresh request carries these values without any setting, so every request sent
            // includes them.
            Assert.Equal("<CLIENT_ID>", json.GetProperty("Client_id").GetString());
            Assert.Equal("", json.GetProperty("Token").GetString());
            Assert.Equal("", json.GetProperty("ClientIP").GetString());
            Assert.Equal("", json.GetProperty("Domain").GetString());
            Assert.Equal("ana@example.com", json.GetProperty("Data").GetProperty("Destinatario").GetString());
        }

        [Fact]
        public void ResponseReadsMessagesTraceAndDataWithDefaultState()
        {
            var respuesta = JsonSerializer.Deserialize<OKGnServKOut<OKTOGnMail>>(
                "{\"Level\":2,\"Message\":\"fallo\",\"Messages\":[{\"Code\":\"E1\",\"Description\":\"sin servidor\"," +
                "\"Trace\":{\"linea\":7}}],\"Data\":{\"Status\":\"rechazado\"}}");

            // State is absent from the input, so 200 is the model's default rather than a value
            // read.
            Assert.Equal(200, respuesta.State);
            Assert.Equal(2, respuesta.Level);
            Assert.Equal("fallo", respuesta.Message);
            MOMessage mensaje = Assert.Single(respuesta.Messages);
            Assert.Equal("E1", mensaje.Code);
            Assert.Equal("sin servidor", mensaje.Description);
            // Trace keeps the nested object as a JsonElement, read here by property name.
            Assert.Equal(7, Assert.IsType<JsonElement>(mensaje.Trace).GetProperty("linea").GetInt32());
            Assert.Equal("rechazado", respuesta.Data.Status);

            // An omitted Messages array stays null rather than becoming empty, which is why
            // callers check it.
            Assert.Null(JsonSerializer.Deserialize<OKGnServKOut<OKTOGnMail>>("{\"State\":500}").Messages);
        }

        [Fact]
        public void MailGoesOutWithDefaultsAndKeepsAttachmentsAndReport()
        {
            var correo = new OKTOGnMail { SendMail = true, Status = "enviado", MessageReport = "ok", Remitente = "no-reply@example.com" };
            correo.RutasAdjuntos.Add("/tmp/factura.pdf");
            correo.ArchivosBinarios["factura.pdf"] = new byte[] { 1, 2, 3 };

            string texto = JsonSerializer.Serialize(correo);
            JsonElement json = JsonDocument.Parse(texto).RootElement;
            // The parsed document shows defaults as written; the typed read checks the round trip.
            var leido = JsonSerializer.Deserialize<OKTOGnMail>(texto);

            Assert.Equal("", json.GetProperty("Asunto").GetString());
            // Fields never set in this test still serialize with these defaults.
            Assert.Equal("000", json.GetProperty("MFACode").GetString());
            Assert.Equal("1.0", json.GetProperty("TlsVer").GetString());
            Assert.True(json.GetProperty("CuerpoHTML").GetBoolean());
            Assert.True(json.GetProperty("UsaTls").GetBoolean());
            Assert.Equal(new[] { "/tmp/factura.pdf" }, leido.RutasAdjuntos);
            // System.Text.Json writes byte arrays as Base64 strings, and the same three bytes come
            // back.
            Assert.Equal(new byte[] { 1, 2, 3 }, leido.ArchivosBinarios["factura.pdf"]);
            Assert.True(leido.SendMail);
            Assert.Equal("enviado", leido.Status);
            Assert.Equal("ok", leido.MessageReport);
            Assert.Equal("no-reply@example.com", leido.Remitente);
        }
    }
}
