using System;
using System.Linq;
using Plataforma;
using TorleRen;

// The phone's part and no more: starts the platform, creates the app, shows the screen on top and
// passes on what the user does, one line of standard input at a time.
Console.OutputEncoding = System.Text.Encoding.UTF8;
Tela.Iniciar();
var app = new App();
var tocaveis = Imprimir();
string linha;
while (!app.Execucao.IsCompleted && (linha = Console.ReadLine()) != null)
{
    linha = linha.Trim();
    Console.WriteLine("> " + linha);
    if (linha == "voltar")
        Tela.Voltar(app);
    else if (linha == "fora")
        Tela.TocarFora(app);
    else if (int.TryParse(linha, out var numero) && numero >= 1 && numero <= tocaveis.Count)
        Tela.Tocar(tocaveis[numero - 1]);
    else
        Console.WriteLine("Digite o número de um elemento, voltar ou fora.");
    if (!app.Execucao.IsCompleted)
        tocaveis = Imprimir();
}
Console.WriteLine(app.Execucao.IsCompleted ? "Aplicativo encerrado." : "Fim da entrada.");

System.Collections.Generic.List<Xamarin.Forms.View> Imprimir()
{
    var tela = Tela.Exibir(app);
    var tipo = tela is Rg.Plugins.Popup.Pages.PopupPage ? "Pop-up" : "Página";
    Console.WriteLine($"== {tipo} {tela.GetType().Name}{(string.IsNullOrEmpty(tela.Title) ? "" : ": " + tela.Title)} ==");
    var tocaveis = Tela.Tocaveis(tela);
    var impressos = new bool[tocaveis.Count + 1];
    foreach (var (toque, texto) in Tela.Textos(tela))
    {
        Console.WriteLine(toque == 0 ? "    " + texto : $"[{toque}] {texto}");
        impressos[toque] = true;
    }
    for (var toque = 1; toque <= tocaveis.Count; toque++)
        if (!impressos[toque])
            Console.WriteLine($"[{toque}] ({tocaveis[toque - 1].GetType().Name} sem texto)");
    return tocaveis;
}
