namespace TorleRen.Traducao {
    /// <summary>
    ///   Uma classe de recurso de tipo de alta segurança, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // StronglyTypedResourceBuilder gerou automaticamente esta classe
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para acrescentar ou remover um associado, edite o arquivo .ResX e execute ResGen
    // novamente com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ListaTextos {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ListaTextos() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache utilizada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TorleRen.Traducao.ListaTextos", typeof(ListaTextos).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que utilizam essa classe de recurso de tipo de alta segurança.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Controle.
        /// </summary>
        internal static string AtuadorAvancadoPopUpControle {
            get {
                return ResourceManager.GetString("AtuadorAvancadoPopUpControle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Endereço.
        /// </summary>
        internal static string AtuadorAvancadoPopUpEndereco {
            get {
                return ResourceManager.GetString("AtuadorAvancadoPopUpEndereco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Pulsos.
        /// </summary>
        internal static string AtuadorAvancadoPopUpPulsos {
            get {
                return ResourceManager.GetString("AtuadorAvancadoPopUpPulsos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Configurações Avançadas.
        /// </summary>
        internal static string AtuadorAvancadoPopUpTitulo {
            get {
                return ResourceManager.GetString("AtuadorAvancadoPopUpTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Avaliar Calibração.
        /// </summary>
        internal static string AtuadorPopUpAvaliarCalibracao {
            get {
                return ResourceManager.GetString("AtuadorPopUpAvaliarCalibracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Configuração Avançada.
        /// </summary>
        internal static string AtuadorPopUpConfiguracaoAvancada {
            get {
                return ResourceManager.GetString("AtuadorPopUpConfiguracaoAvancada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Teste de Calibração.
        /// </summary>
        internal static string AtuadorPopUpTesteDeCalibracao {
            get {
                return ResourceManager.GetString("AtuadorPopUpTesteDeCalibracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Teste de Peso.
        /// </summary>
        internal static string AtuadorPopUpTesteDePeso {
            get {
                return ResourceManager.GetString("AtuadorPopUpTesteDePeso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Teste de RPM Máximo.
        /// </summary>
        internal static string AtuadorPopUpTesteDeRpmMaximo {
            get {
                return ResourceManager.GetString("AtuadorPopUpTesteDeRpmMaximo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Atuador.
        /// </summary>
        internal static string AtuadorPopUpTitulo {
            get {
                return ResourceManager.GetString("AtuadorPopUpTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a COLETAR PESO DE {0}.
        /// </summary>
        internal static string AvaliarCalibracaoConfirmar {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoConfirmar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Dose Real em
        ///Taxa Variada : .
        /// </summary>
        internal static string AvaliarCalibracaoDoseTaxaVariada {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoDoseTaxaVariada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Dose Máxima em Taxa Variada.
        /// </summary>
        internal static string AvaliarCalibracaoDoseTaxaVariadaMaxima {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoDoseTaxaVariadaMaxima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Dose Mínima em Taxa Variada.
        /// </summary>
        internal static string AvaliarCalibracaoDoseTaxaVariadaMinima {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoDoseTaxaVariadaMinima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Dose Teórica : .
        /// </summary>
        internal static string AvaliarCalibracaoDoseTeorica {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoDoseTeorica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Limite de 
        ///  Velocidade : .
        /// </summary>
        internal static string AvaliarCalibracaoLimiteDeVelocidade {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoLimiteDeVelocidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Limite de Velocidade em Máxima.
        /// </summary>
        internal static string AvaliarCalibracaoLimiteDeVelocidadeMaxima {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoLimiteDeVelocidadeMaxima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Limite de Velocidade em Mínima.
        /// </summary>
        internal static string AvaliarCalibracaoLimiteDeVelocidadeMinima {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoLimiteDeVelocidadeMinima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Peso de Calibração de .
        /// </summary>
        internal static string AvaliarCalibracaoPesoDeCalibracao {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoPesoDeCalibracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Peso Coletado : .
        /// </summary>
        internal static string AvaliarCalibracaoPesoDeCalibracaoPesoColetado {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoPesoDeCalibracaoPesoColetado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Dose em Taxa Variada de .
        /// </summary>
        internal static string AvaliarCalibracaoProdutoDoseTaxaVariada {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoProdutoDoseTaxaVariada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Dose em Taxa Variada Máxima de .
        /// </summary>
        internal static string AvaliarCalibracaoProdutoDoseTaxaVariadaMaxima {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoProdutoDoseTaxaVariadaMaxima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Dose em Taxa Variada Mínima de .
        /// </summary>
        internal static string AvaliarCalibracaoProdutoDoseTaxaVariadaMinima {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoProdutoDoseTaxaVariadaMinima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Limites de Velocidade : .
        /// </summary>
        internal static string AvaliarCalibracaoProdutoLimitesDeVelocidade {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoProdutoLimitesDeVelocidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Limite de Velocidade Máxima de .
        /// </summary>
        internal static string AvaliarCalibracaoProdutoLimitesDeVelocidadeMaxima {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoProdutoLimitesDeVelocidadeMaxima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Limite de Velocidade Mínima de .
        /// </summary>
        internal static string AvaliarCalibracaoProdutoLimitesDeVelocidadeMinima {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoProdutoLimitesDeVelocidadeMinima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tabela de Calibração de .
        /// </summary>
        internal static string AvaliarCalibracaoProdutoTabelaCalibracao {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoProdutoTabelaCalibracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tabela de Calibração Máxima de .
        /// </summary>
        internal static string AvaliarCalibracaoProdutoTabelaMaxima {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoProdutoTabelaMaxima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tabela de Calibração Mínima de .
        /// </summary>
        internal static string AvaliarCalibracaoProdutoTabelaMinima {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoProdutoTabelaMinima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tabela de Velocidade de .
        /// </summary>
        internal static string AvaliarCalibracaoProdutoTabelaVelocidade {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoProdutoTabelaVelocidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Avaliar Calibração  de .
        /// </summary>
        internal static string AvaliarCalibracaoProdutoTitulo {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoProdutoTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a  Avaliar Calibração  de .
        /// </summary>
        internal static string AvaliarCalibracaoProdutoVoltar {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoProdutoVoltar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a RPM Máximo : .
        /// </summary>
        internal static string AvaliarCalibracaoRPMMaximo {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoRPMMaximo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tabela de Calibração : .
        /// </summary>
        internal static string AvaliarCalibracaoTabelaCalibracao {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoTabelaCalibracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tabela de Calibração Máxima.
        /// </summary>
        internal static string AvaliarCalibracaoTabelaMaxima {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoTabelaMaxima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tabela de Calibração Mínima.
        /// </summary>
        internal static string AvaliarCalibracaoTabelaMinima {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoTabelaMinima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tabela de Velocidade : .
        /// </summary>
        internal static string AvaliarCalibracaoTabelaVelocidade {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoTabelaVelocidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tamanho da Seção Recomendado : .
        /// </summary>
        internal static string AvaliarCalibracaoTamanhoDaSecao {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoTamanhoDaSecao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tamanho das Seções.
        /// </summary>
        internal static string AvaliarCalibracaoTamanhoDasSecoes {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoTamanhoDasSecoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Teste de Calibração.
        /// </summary>
        internal static string AvaliarCalibracaoTesteDeCalibracao {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoTesteDeCalibracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Teste de RPM Máximo.
        /// </summary>
        internal static string AvaliarCalibracaoTesteDeRpmMaximo {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoTesteDeRpmMaximo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Avaliar Calibração.
        /// </summary>
        internal static string AvaliarCalibracaoTitulo {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Velocidade de Trabalho : .
        /// </summary>
        internal static string AvaliarCalibracaoVelocidadeDeTrabalho {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoVelocidadeDeTrabalho", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Avaliar Calibração.
        /// </summary>
        internal static string AvaliarCalibracaoVoltar {
            get {
                return ResourceManager.GetString("AvaliarCalibracaoVoltar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Abertura da Válvula na Partida : .
        /// </summary>
        internal static string ConfiguracaoAvancadaDeControleAberturaDaValvulaNaPartida {
            get {
                return ResourceManager.GetString("ConfiguracaoAvancadaDeControleAberturaDaValvulaNaPartida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Abertura Máxima da Válvula : .
        /// </summary>
        internal static string ConfiguracaoAvancadaDeControleAberturaMaximaDaValvula {
            get {
                return ResourceManager.GetString("ConfiguracaoAvancadaDeControleAberturaMaximaDaValvula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Abertura Minima da Válvula : .
        /// </summary>
        internal static string ConfiguracaoAvancadaDeControleAberturaMinimaDaValvula {
            get {
                return ResourceManager.GetString("ConfiguracaoAvancadaDeControleAberturaMinimaDaValvula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Salvar.
        /// </summary>
        internal static string ConfiguracaoAvancadaDeControleConfirmar {
            get {
                return ResourceManager.GetString("ConfiguracaoAvancadaDeControleConfirmar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Constante Derivativo : .
        /// </summary>
        internal static string ConfiguracaoAvancadaDeControleConstanteDerivativo {
            get {
                return ResourceManager.GetString("ConfiguracaoAvancadaDeControleConstanteDerivativo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Constante Integrativo Inversido : .
        /// </summary>
        internal static string ConfiguracaoAvancadaDeControleConstanteIntegrativoInvertido {
            get {
                return ResourceManager.GetString("ConfiguracaoAvancadaDeControleConstanteIntegrativoInvertido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Constante Proporcional : .
        /// </summary>
        internal static string ConfiguracaoAvancadaDeControleConstanteProporcional {
            get {
                return ResourceManager.GetString("ConfiguracaoAvancadaDeControleConstanteProporcional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Controle.
        /// </summary>
        internal static string ConfiguracaoAvancadaDeControleControle {
            get {
                return ResourceManager.GetString("ConfiguracaoAvancadaDeControleControle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Máximo Incremento : .
        /// </summary>
        internal static string ConfiguracaoAvancadaDeControleMaximoIncremento {
            get {
                return ResourceManager.GetString("ConfiguracaoAvancadaDeControleMaximoIncremento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Parar de Atuar no Controle : .
        /// </summary>
        internal static string ConfiguracaoAvancadaDeControleParaNaoAtuarNoControle {
            get {
                return ResourceManager.GetString("ConfiguracaoAvancadaDeControleParaNaoAtuarNoControle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a RPM Mínimo : .
        /// </summary>
        internal static string ConfiguracaoAvancadaDeControleRpmMinimo {
            get {
                return ResourceManager.GetString("ConfiguracaoAvancadaDeControleRpmMinimo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Configurações Avançadas de Controle.
        /// </summary>
        internal static string ConfiguracaoAvancadaDeControleTitulo {
            get {
                return ResourceManager.GetString("ConfiguracaoAvancadaDeControleTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Válvula Hidráulica.
        /// </summary>
        internal static string ConfiguracaoAvancadaDeControleValvulaHidraulica {
            get {
                return ResourceManager.GetString("ConfiguracaoAvancadaDeControleValvulaHidraulica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Configuração Avançada de Controle.
        /// </summary>
        internal static string ConfiguracaoAvancadaDeControleVoltar {
            get {
                return ResourceManager.GetString("ConfiguracaoAvancadaDeControleVoltar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Status do Dispositivo GPS.
        /// </summary>
        internal static string GpsPopUpInformacao {
            get {
                return ResourceManager.GetString("GpsPopUpInformacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a GPS.
        /// </summary>
        internal static string GpsPopUpTitulo {
            get {
                return ResourceManager.GetString("GpsPopUpTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Exibir Dados do Controle.
        /// </summary>
        internal static string ProdutoAvancadoPopUpExibirDadosDoControle {
            get {
                return ResourceManager.GetString("ProdutoAvancadoPopUpExibirDadosDoControle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Faixa de Erro.
        /// </summary>
        internal static string ProdutoAvancadoPopUpFaixaDeErro {
            get {
                return ResourceManager.GetString("ProdutoAvancadoPopUpFaixaDeErro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Inercia do Corte de Seção.
        /// </summary>
        internal static string ProdutoAvancadoPopUpInerciaDoCorteDeSecao {
            get {
                return ResourceManager.GetString("ProdutoAvancadoPopUpInerciaDoCorteDeSecao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Configurações Avançadas.
        /// </summary>
        internal static string ProdutoAvancadoPopUpTitulo {
            get {
                return ResourceManager.GetString("ProdutoAvancadoPopUpTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Avaliar Calibração.
        /// </summary>
        internal static string ProdutoPopUpAvaliarCalibracao {
            get {
                return ResourceManager.GetString("ProdutoPopUpAvaliarCalibracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Configuração Avançada.
        /// </summary>
        internal static string ProdutoPopUpConfiguracaoAvancada {
            get {
                return ResourceManager.GetString("ProdutoPopUpConfiguracaoAvancada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Configurar Tanque.
        /// </summary>
        internal static string ProdutoPopUpConfigurarTanque {
            get {
                return ResourceManager.GetString("ProdutoPopUpConfigurarTanque", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Produtos.
        /// </summary>
        internal static string ProdutoPopUpTitulo {
            get {
                return ResourceManager.GetString("ProdutoPopUpTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Configuração.
        /// </summary>
        internal static string RootConfiguracao {
            get {
                return ResourceManager.GetString("RootConfiguracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a 1. Diurno.
        /// </summary>
        internal static string RootConfiguracaoDiurno {
            get {
                return ResourceManager.GetString("RootConfiguracaoDiurno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a 1. GPS.
        /// </summary>
        internal static string RootConfiguracaoGPS {
            get {
                return ResourceManager.GetString("RootConfiguracaoGPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a 1. Piloto.
        /// </summary>
        internal static string RootConfiguracaoPiloto {
            get {
                return ResourceManager.GetString("RootConfiguracaoPiloto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a 1. Produto 1.
        /// </summary>
        internal static string RootConfiguracaoProduto1 {
            get {
                return ResourceManager.GetString("RootConfiguracaoProduto1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a 1. Produto 2.
        /// </summary>
        internal static string RootConfiguracaoProduto2 {
            get {
                return ResourceManager.GetString("RootConfiguracaoProduto2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a 1. Produto 3.
        /// </summary>
        internal static string RootConfiguracaoProduto3 {
            get {
                return ResourceManager.GetString("RootConfiguracaoProduto3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a 1. Profundidade.
        /// </summary>
        internal static string RootConfiguracaoProfundidade {
            get {
                return ResourceManager.GetString("RootConfiguracaoProfundidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a 1. Rover.
        /// </summary>
        internal static string RootConfiguracaoRover {
            get {
                return ResourceManager.GetString("RootConfiguracaoRover", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a 1. RTK.
        /// </summary>
        internal static string RootConfiguracaoRTK {
            get {
                return ResourceManager.GetString("RootConfiguracaoRTK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a 1. Sistema.
        /// </summary>
        internal static string RootConfiguracaoSistema {
            get {
                return ResourceManager.GetString("RootConfiguracaoSistema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a 1. Velocidade.
        /// </summary>
        internal static string RootConfiguracaoVelocidade {
            get {
                return ResourceManager.GetString("RootConfiguracaoVelocidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Dose Teórica.
        /// </summary>
        internal static string RootDoseTeorica {
            get {
                return ResourceManager.GetString("RootDoseTeorica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Navegação.
        /// </summary>
        internal static string RootNavegacao {
            get {
                return ResourceManager.GetString("RootNavegacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Operação.
        /// </summary>
        internal static string RootOperacao {
            get {
                return ResourceManager.GetString("RootOperacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Sair.
        /// </summary>
        internal static string RootSair {
            get {
                return ResourceManager.GetString("RootSair", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Velocidade Simulada: DESLIGADA.
        /// </summary>
        internal static string RootVelocidadeSimuladaDesligada {
            get {
                return ResourceManager.GetString("RootVelocidadeSimuladaDesligada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Velocidade Simulada: LIGADA.
        /// </summary>
        internal static string RootVelocidadeSimuladaLigada {
            get {
                return ResourceManager.GetString("RootVelocidadeSimuladaLigada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Configuração.
        /// </summary>
        internal static string SistemaPopUpConfiguracao {
            get {
                return ResourceManager.GetString("SistemaPopUpConfiguracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Informação.
        /// </summary>
        internal static string SistemaPopUpInformacao {
            get {
                return ResourceManager.GetString("SistemaPopUpInformacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Sensor de Trabalho.
        /// </summary>
        internal static string SistemaPopUpSensorDeTrabalho {
            get {
                return ResourceManager.GetString("SistemaPopUpSensorDeTrabalho", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Sistema.
        /// </summary>
        internal static string SistemaPopUpTitulo {
            get {
                return ResourceManager.GetString("SistemaPopUpTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Velocidade de Trabalho.
        /// </summary>
        internal static string SistemaPopUpVelocidadeDeTrabalho {
            get {
                return ResourceManager.GetString("SistemaPopUpVelocidadeDeTrabalho", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TorleRen.
        /// </summary>
        internal static string TorleRen {
            get {
                return ResourceManager.GetString("TorleRen", resourceCulture);
            }
        }
    }
}
