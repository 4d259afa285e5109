/*
 * Builds the calibration-evaluation page entirely in code: a two-row grid with a header frame on
 * top and a content grid below, which holds a fixed calibration table and two limit panels.
 * InitializeComponent loads a merged style dictionary before any element is built, because both
 * the style classes and the Cor colour lookups look in the page's Resources first. Colunas and
 * Linhas turn star-size strings into grid definitions, and Posicionar sets each element's cell and
 * span. Each Criar method returns one positioned element for its caller to add to a parent grid.
 * The back frame's tap command is the only binding; every table value and limit value is a fixed
 * string.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Verion;
using Verion.Presentation.View;
using Verion.Presentation.View.Layout.XamarinForms.Controls;
using Verion.Presentation.View.UseCase;
using Verion.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using TorleRen.Core.ViewModel.Avaliacao;
using TorleRen.Traducao;
using TorleRen.Core.ViewModel;
using Rg.Plugins.Popup.Services;
using Verion.UseCase.NavegacaoTelas;

namespace TorleRen.View.Avaliacao
{
    public partial class AvaliarCalibracaoProduto : ContentPage,  IPresenterHandleBase<AvaliarCalibracaoProdutoViewModel>
    {
        /// <summary>
        /// Forwards the interface's CacheableHandle to the page's own CacheableHandle member, so
        /// reading or writing through the interface uses the same value.
        /// </summary>
        IPresenterHandle<AvaliarCalibracaoProdutoViewModel> IPresenterHandleBase<AvaliarCalibracaoProdutoViewModel>.CacheableHandle { get => CacheableHandle; set => CacheableHandle = value; }

        public AvaliarCalibracaoProduto()
        {
            InitializeComponent();

            // On iOS this keeps page content out of the safe-area insets.
            On<iOS>().SetUseSafeArea(true);
        }

        /// <summary>
        /// Resources is replaced with a fresh dictionary that merges the evaluation styles before
        /// the header and content are built, since CriarCabecalho and CriarConteudo resolve colours
        /// and style classes as they construct elements.
        /// </summary>
        private void InitializeComponent()
        {
            var estilosDeAvaliacao = new ResourceDictionary();
            estilosDeAvaliacao.SetAndLoadSource(new Uri("./EstilosDeAvaliacao.xaml", UriKind.RelativeOrAbsolute), "View/Avaliacao/EstilosDeAvaliacao.xaml", typeof(AvaliarCalibracaoProduto).GetTypeInfo().Assembly, null);
            Resources = new ResourceDictionary();
            Resources.MergedDictionaries.Add(estilosDeAvaliacao);

            Xamarin.Forms.NavigationPage.SetHasNavigationBar(this, false);

            var gridBase = new Grid
            {
                RowDefinitions = Linhas("0.108*,0.892*"),
                StyleClass = new List<string> { "GridBase", "FrameBase" }
            };
            gridBase.Children.Add(CriarCabecalho());
            gridBase.Children.Add(CriarConteudo());

            Content = gridBase;
        }

        private Frame CriarCabecalho()
        {
            var gridVoltar = new Grid
            {
                ColumnDefinitions = Colunas("0.291*, 0.409*, 0.291*, 0.009*"),
                RowDefinitions = Linhas("0.043*,0.643*,0.043*,0.257*,0.014*")
            };
            // The icon goes in column 1 and row 1 of its grid, which are the widest column (0.409)
            // and the tallest row (0.643).
            gridVoltar.Children.Add(CriarImagem("TorleRen.Imagens.icone_voltar.png", 1, 1));

            var textoVoltar = new ProportionalLabel
            {
                Text = ListaTextos.AvaliarCalibracaoProdutoVoltar,
                StyleClass = new List<string> { "FonteBase", "FonteFrameMenuAvaliacao" }
            };
            // Spanning columns 0 to 2 puts the label in row 3 across the same width as the icon
            // column and its neighbours, so the text sits centred under the icon.
            Posicionar(textoVoltar, 0, 3, colunas: 3);
            gridVoltar.Children.Add(textoVoltar);

            var frameVoltar = new Frame
            {
                StyleClass = new List<string> { "FrameVoltar" },
                Content = gridVoltar
            };
            var toqueVoltar = new TapGestureRecognizer();
            // The path has no explicit source, so it resolves against the binding context the
            // recognizer inherits from the frame. The tap does nothing until a view model exposing
            // BtnVoltar is the page's BindingContext.
            toqueVoltar.SetBinding(TapGestureRecognizer.CommandProperty, nameof(AvaliarCalibracaoProdutoViewModel.BtnVoltar));
            frameVoltar.GestureRecognizers.Add(toqueVoltar);
            // The back button takes the narrow column 1 (0.086) across rows 1 to 3 (0.140 + 0.535
            // + 0.140) of the header grid.
            Posicionar(frameVoltar, 1, 1, linhas: 3);

            var titulo = new ProportionalLabel
            {
                HorizontalOptions = LayoutOptions.Center,
                StyleClass = new List<string> { "FonteTituloLabelAvaliacao" },
                Text = ListaTextos.AvaliarCalibracaoProdutoTitulo
            };
            Posicionar(titulo, 3, 1, linhas: 2);

            var gridCabecalho = new Grid
            {
                ColumnDefinitions = Colunas("0.006*, 0.086*, 0.023*, 0.769*, 0.023*, 0.086*, 0.006*"),
                RowDefinitions = Linhas("0.093*, 0.140*, 0.535*, 0.140*, 0.093*"),
                StyleClass = new List<string> { "GridBase", "FrameBase" }
            };
            gridCabecalho.Children.Add(frameVoltar);
            gridCabecalho.Children.Add(titulo);

            var frameCabecalho = new Frame
            {
                StyleClass = new List<string> { "FrameBase" },
                Content = gridCabecalho
            };
            // Row is left at its default of 0, so the header fills the 0.108* top row of gridBase.
            Grid.SetColumn(frameCabecalho, 0);
            return frameCabecalho;
        }

        private Grid CriarConteudo()
        {
            // The table uses column 1 (0.647) across rows 1 to 5, and the two limit panels share
            // column 3 (0.313) in rows 2 and 4. Rows 0 and 6 are margins.
            var gridConteudo = new Grid
            {
                ColumnDefinitions = Colunas("0.013*, 0.647*, 0.016*, 0.313*, 0.013*"),
                RowDefinitions = Linhas("0.183*, 0.081*, 0.224*, 0.022*, 0.224*, 0.081*, 0.183*")
            };
            Grid.SetRow(gridConteudo, 1);

            gridConteudo.Children.Add(CriarTabelaDeCalibracao());
            gridConteudo.Children.Add(CriarQuadroDeLimites(2, "TorleRen.Imagens.icone_velocidade_verdeClaro.png",
                ListaTextos.AvaliarCalibracaoProdutoLimitesDeVelocidade,
                ListaTextos.AvaliarCalibracaoProdutoLimitesDeVelocidadeMaxima,
                ListaTextos.AvaliarCalibracaoProdutoLimitesDeVelocidadeMinima));
            gridConteudo.Children.Add(CriarQuadroDeLimites(4, "TorleRen.Imagens.icone_dose_teorica.png",
                ListaTextos.AvaliarCalibracaoProdutoDoseTaxaVariada,
                ListaTextos.AvaliarCalibracaoProdutoDoseTaxaVariadaMaxima,
                ListaTextos.AvaliarCalibracaoProdutoDoseTaxaVariadaMinima));

            return gridConteudo;
        }

        private Grid CriarTabelaDeCalibracao()
        {
            // Four 0.250 data columns alternate with 0.001 divider columns. Row 0 is the header,
            // odd rows 1 to 13 hold data, and the 0.002 even rows 2 to 12 hold the horizontal
            // dividers, giving 14 rows in all.
            var tabela = new Grid
            {
                ColumnDefinitions = Colunas("0.250*, 0.001*, 0.250*, 0.001*, 0.250*, 0.001*, 0.250*"),
                RowDefinitions = Linhas("0.146*, 0.121*, 0.002*, 0.121*, 0.002*, 0.121*, 0.002*, 0.121*, 0.002*, 0.121*, 0.002*, 0.121*, 0.002*, 0.121*")
            };
            Posicionar(tabela, 1, 1, linhas: 5);

            // The outer cells are frames whose padding applies only on the sides that touch the
            // table's rounded border.
            tabela.Children.Add(CriarCelulaDeCanto(ListaTextos.AvaliarCalibracaoProdutoTabelaVelocidade, "FonteCabecalhoTabela", 0, 0, new Thickness(2, 2, 0, 0)));
            tabela.Children.Add(CriarCelula(ListaTextos.AvaliarCalibracaoProdutoTabelaMinima, "FonteCabecalhoTabela", 2, 0));
            tabela.Children.Add(CriarCelula(ListaTextos.AvaliarCalibracaoProdutoTabelaMaxima, "FonteCabecalhoTabela", 4, 0));
            tabela.Children.Add(CriarCelulaDeCanto(ListaTextos.AvaliarCalibracaoProdutoTabelaCalibracao, "FonteCabecalhoTabela", 6, 0, new Thickness(0, 2, 2, 0)));

            // Only six rows go through the loop. The seventh row is added separately because its
            // outer cells need corner padding.
            var linhasDaTabela = new[]
            {
                new[] { "8,00", "84,60", "564,00", "Só a mínima" },
                new[] { "7,00", "96,69", "644,57", "Só a mínima" },
                new[] { "6,00", "112,80", "752,00", "Só a mínima" },
                new[] { "5,00", "135,36", "902,40", "OK" },
                new[] { "4,00", "169,20", "1.128,00", "OK" },
                new[] { "3,00", "225,60", "1.504,00", "OK" }
            };
            for (var indice = 0; indice < linhasDaTabela.Length; indice++)
            {
                // Each data row skips a divider row, so indice 0 lands on row 1 and indice 5 on
                // row 11, which leaves row 13 for the last row. The column coluna * 2 maps the
                // values to columns 0, 2, 4 and 6.
                var linha = 1 + indice * 2;
                var valores = linhasDaTabela[indice];
                for (var coluna = 0; coluna < valores.Length; coluna++)
                {
                    tabela.Children.Add(CriarCelula(valores[coluna], "FonteConteudoTabela", coluna * 2, linha));
                }
            }

            tabela.Children.Add(CriarCelulaDeCanto("2,00", "FonteConteudoTabela", 0, 13, new Thickness(2, 0, 0, 2)));
            tabela.Children.Add(CriarCelula("338,40", "FonteConteudoTabela", 2, 13));
            tabela.Children.Add(CriarCelula("2.256,00", "FonteConteudoTabela", 4, 13));
            tabela.Children.Add(CriarCelulaDeCanto("OK", "FonteConteudoTabela", 6, 13, new Thickness(0, 0, 2, 2)));

            // Vertical dividers fill the separator columns 1, 3 and 5 across all 14 rows.
            foreach (var coluna in new[] { 1, 3, 5 })
            {
                var divisoria = new BoxView
                {
                    BackgroundColor = Cor("Chumbo"),
                    WidthRequest = 1
                };
                Posicionar(divisoria, coluna, 0, linhas: 14);
                tabela.Children.Add(divisoria);
            }

            // Horizontal dividers span all seven columns. Row 1 follows the header without a
            // divider row, so the header has no line beneath it.
            foreach (var linha in new[] { 2, 4, 6, 8, 10, 12 })
            {
                var divisoria = new BoxView
                {
                    BackgroundColor = Cor("Chumbo"),
                    HeightRequest = 1
                };
                Posicionar(divisoria, 0, linha, colunas: 7);
                tabela.Children.Add(divisoria);
            }

            // The border is added last so it is drawn over the cells. It is transparent, so the
            // cells stay visible inside it.
            tabela.Children.Add(CriarMoldura(14));
            return tabela;
        }

        /// <summary>
        /// Builds one limit panel in column 3 of the content grid at the given row, 2 or 4. It has
        /// a title band in row 0 and two rows of arrow, caption and value box in rows 2 and 4; rows
        /// 1, 3 and 5 are spacing.
        /// </summary>
        private Grid CriarQuadroDeLimites(int linha, string icone, string titulo, string textoMaximo, string textoMinimo)
        {
            var quadro = new Grid
            {
                ColumnDefinitions = Colunas("0.025*, 0.075*, 0.025*, 0.500*, 0.130*, 0.220*, 0.025*"),
                RowDefinitions = Linhas("0.250*, 0.063*, 0.250*, 0.063*, 0.250*, 0.063*"),
                BackgroundColor = Cor("BrancoBgFrame")
            };
            Posicionar(quadro, 3, linha);

            var faixaDoTitulo = new Frame
            {
                BorderColor = Cor("Chumbo"),
                BackgroundColor = Cor("Chumbo"),
                CornerRadius = 5
            };
            // The band takes the default row 0 and spans all seven columns, so it sits under the
            // icon and the title.
            Grid.SetColumnSpan(faixaDoTitulo, 7);
            quadro.Children.Add(faixaDoTitulo);

            // The icon is added after the band so it is drawn on top of it.
            quadro.Children.Add(CriarImagem(icone, 1, 0));

            var textoDoTitulo = new ProportionalLabel
            {
                StyleClass = new List<string> { "FonteCabecalhoTabela" },
                BackgroundColor = Color.Transparent,
                Text = titulo
            };
            Posicionar(textoDoTitulo, 0, 0, colunas: 6);
            quadro.Children.Add(textoDoTitulo);

            // The upward arrow belongs to the maximum in row 2, and the downward arrow to the
            // minimum in row 4.
            quadro.Children.Add(CriarImagem("TorleRen.Imagens.img_seta_para_cima_vermelha.png", 1, 2));
            quadro.Children.Add(CriarValorDeLimite(2));
            quadro.Children.Add(CriarImagem("TorleRen.Imagens.img_seta_para_baixo_ciano.png", 1, 4));
            quadro.Children.Add(CriarValorDeLimite(4));
            // Captions use the wide 0.500 column 3, and the value boxes from CriarValorDeLimite
            // sit in column 5 (0.220).
            quadro.Children.Add(CriarCelula(textoMaximo, "FonteConteudoTabela", 3, 2));
            quadro.Children.Add(CriarCelula(textoMinimo, "FonteConteudoTabela", 3, 4));

            quadro.Children.Add(CriarMoldura(6));
            return quadro;
        }

        /// <summary>
        /// Both calls produce the same fixed "5,64" in the disabled grey text colour; only the row
        /// differs.
        /// </summary>
        private Frame CriarValorDeLimite(int linha)
        {
            var valor = new ProportionalLabel
            {
                Text = "5,64",
                StyleClass = new List<string> { "Fonte20Center" },
                TextColor = Cor("CinzaTextDisabled")
            };

            var frameValor = new Frame
            {
                BorderColor = Cor("Chumbo"),
                BackgroundColor = Cor("BrancoBgAplicacao"),
                CornerRadius = 5,
                Content = valor
            };
            Posicionar(frameValor, 5, linha);
            return frameValor;
        }

        /// <summary>
        /// Draws a rounded outline over a whole grid of seven columns and the given number of rows.
        /// Both callers' grids have exactly seven columns.
        /// </summary>
        private Frame CriarMoldura(int linhas)
        {
            var moldura = new Frame
            {
                BorderColor = Cor("Chumbo"),
                BackgroundColor = Color.Transparent,
                CornerRadius = 5
            };
            Posicionar(moldura, 0, 0, colunas: 7, linhas: linhas);
            return moldura;
        }

        private static ProportionalLabel CriarCelula(string texto, string estilo, int coluna, int linha)
        {
            var celula = new ProportionalLabel
            {
                StyleClass = new List<string> { estilo },
                Text = texto
            };
            Posicionar(celula, coluna, linha);
            return celula;
        }

        /// <summary>
        /// Unlike CriarCelula, this wraps the label in a square-cornered transparent frame so that
        /// padding can push the text away from selected edges.
        /// </summary>
        private static Frame CriarCelulaDeCanto(string texto, string estilo, int coluna, int linha, Thickness espacamento)
        {
            var celula = new Frame
            {
                BackgroundColor = Color.Transparent,
                CornerRadius = 0,
                Padding = espacamento,
                Content = new ProportionalLabel
                {
                    StyleClass = new List<string> { estilo },
                    Text = texto
                }
            };
            Posicionar(celula, coluna, linha);
            return celula;
        }

        private static ImageVerion CriarImagem(string arquivo, int coluna, int linha)
        {
            // The image is loaded as an embedded resource from this page's assembly, so the name
            // must be the resource's manifest name.
            var imagem = new ImageVerion { Source = ImageSource.FromResource(arquivo, typeof(AvaliarCalibracaoProduto).GetTypeInfo().Assembly) };
            Posicionar(imagem, coluna, linha);
            return imagem;
        }

        /// <summary>
        /// All four attached properties are set on every call. Spans not passed are reset to 1
        /// rather than left as they were.
        /// </summary>
        private static void Posicionar(BindableObject elemento, int coluna, int linha, int colunas = 1, int linhas = 1)
        {
            Grid.SetColumn(elemento, coluna);
            Grid.SetRow(elemento, linha);
            Grid.SetColumnSpan(elemento, colunas);
            Grid.SetRowSpan(elemento, linhas);
        }

        private static ColumnDefinitionCollection Colunas(string definicao)
        {
            // The converter reads a comma-separated list of grid lengths. Star values are relative
            // weights, so what matters is their proportion to one another.
            return (ColumnDefinitionCollection)new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString(definicao);
        }

        private static RowDefinitionCollection Linhas(string definicao)
        {
            return (RowDefinitionCollection)new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString(definicao);
        }

        /// <summary>
        /// Looks in the page's Resources first, including its merged style dictionary, then in the
        /// application's resources. It throws KeyNotFoundException when neither has the key. A
        /// value found under the key that is not a Color makes the cast throw.
        /// </summary>
        private Color Cor(string chave)
        {
            if (Resources != null && Resources.TryGetValue(chave, out var valor))
                return (Color)valor;
            if (Xamarin.Forms.Application.Current != null && Xamarin.Forms.Application.Current.Resources.TryGetValue(chave, out valor))
                return (Color)valor;
            throw new KeyNotFoundException(chave);
        }
    }
}
