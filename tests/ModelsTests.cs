using System;
using System.Text.Json;
using Xunit;

namespace ObvaVan.Models.Tests
{
    public class ModelsTests
    {
        /// <summary>
        /// A notice sent as JSON carries Tipo as its number and reads back whole on the other side.
        /// </summary>
        [Fact]
        public void MensagemTravelsWithTipoAsNumber()
        {
            var enviada = new IOTMensagem
            {
                Tipo = IOTMensagem.TpMensagem.S2Pay_PinPadVinculado,
                SenderId = "S2Pay",
                DtVencimento = new DateTime(2026, 12, 31, 23, 59, 0),
                Conteudo = "PinPad 7"
            };

            string json = JsonSerializer.Serialize(enviada);
            var recebida = JsonSerializer.Deserialize<IOTMensagem>(json);

            Assert.Contains("\"Tipo\":201002", json);
            Assert.Equal(enviada.Tipo, recebida.Tipo);
            Assert.Equal(enviada.SenderId, recebida.SenderId);
            Assert.Equal(enviada.DtVencimento, recebida.DtVencimento);
            Assert.Equal(enviada.Conteudo, recebida.Conteudo);
        }

        /// <summary>
        /// The hub's error is caught as any Exception, with its message and no inner exception.
        /// </summary>
        [Fact]
        public void IOTExceptionCarriesOnlyMessage()
        {
            Exception erro = null;
            try
            {
                throw new IOTException("Hub indisponivel");
            }
            catch (Exception e)
            {
                erro = e;
            }

            Assert.IsType<IOTException>(erro);
            Assert.Equal("Hub indisponivel", erro.Message);
            Assert.Null(erro.InnerException);
        }
    }
}
