#:project ../src/ObvaVan.Models.csproj
#:property PublishAot=false

using System;
using System.Text.Json;
using ObvaVan.Models;

// A caller's part: builds a notice from its arguments (type code, sender id, content) and prints it as JSON.
try
{
    int codigo = int.Parse(args[0]);
    if (!Enum.IsDefined(typeof(IOTMensagem.TpMensagem), codigo))
    {
        throw new IOTException($"Tipo de mensagem desconhecido: {codigo}");
    }

    var mensagem = new IOTMensagem
    {
        Tipo = (IOTMensagem.TpMensagem)codigo,
        SenderId = args[1],
        Conteudo = args[2]
    };
    Console.WriteLine(JsonSerializer.Serialize(mensagem));
    return 0;
}
catch (IOTException erro)
{
    Console.Error.WriteLine(erro.Message);
    return 1;
}
