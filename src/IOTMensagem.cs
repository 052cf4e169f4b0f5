using System;

namespace ObvaVan.Models
{
    /// <summary>
    /// One notice passed between systems; Conteudo is free text and Tipo says how to read it.
    /// </summary>
    public class IOTMensagem
    {
        /// <summary>
        /// Codigo do tipo da mensagem IOT 
        /// </summary>
        public TpMensagem Tipo { get; set; }

        /// <summary>
        /// Código do sistema de origem da mensagem
        /// </summary>
        public string SenderId { get; set; }

        /// <summary>
        /// Dt de Vencimento, se a mensagem tiver um prazo de expiração
        /// </summary>
        public DateTime? DtVencimento { get; set; }

        /// <summary>
        /// Conteudo da mensagem
        /// </summary>
        public string Conteudo { get; set; }

        /// <summary>
        /// Codes group by source system in blocks: 101xxx transmitter, 201xxx payments, 301xxx
        /// online store, 401xxx local printing. Values are explicit, so keep existing numbers
        /// unchanged when adding members, since senders and receivers may match on the number.
        /// </summary>
        public enum TpMensagem
        {
            /// <summary>
            /// Pedido de CheckIn de Transmissor
            /// </summary>
            Transmissor_ConsultarTransmissao = 101001,

            /// <summary> Pagamento alterado. </summary>
            S2Pay_PagamentoAlterado = 201001,

            /// <summary> PinPad vinculado. </summary>
            S2Pay_PinPadVinculado = 201002,

            /// <summary> PinPad desvinculado. </summary>
            S2Pay_PinPadDesvinculado = 201003,

            /// <summary> Pedido alterado. </summary>
            S2Pay_PedidoAlterado = 201004,

            /// <summary> Encontrou um Novo Pedido E-Commerce Apostila </summary>
            Ecommerce_NovoPedidoEncontrado = 301000,

            /// <summary> Pedido Alterado </summary>
            Ecommerce_PedidoAlterado = 301001,

            /// <summary> Enviar Impressao para Impressora Local </summary>
            ImpressorLocal_ImpressaoEnviada = 401000,
        }
    }
}
