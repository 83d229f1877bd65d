using System.Collections.Generic;

public partial class TextManager : ManagerBase<TextManager>
{

    /// <summary>
    /// Rebuilds all three Brazilian Portuguese tables from scratch on every call. Most entries go
    /// in with Add, which throws ArgumentException on a repeated key, so any new key must be unused
    /// in its own dictionary. The three dictionaries are separate key spaces, so the same number
    /// may appear in each.
    /// </summary>
    public void GetDataByPT()
    {
        //巴西葡萄牙语 BR
        systemTextDic_PT = new Dictionary<int, string>();
        itemsTextDic_PT = new Dictionary<int, string>();
        talkTextDic_PT = new Dictionary<int, string>();

        //UI
        systemTextDic_PT.Add(-100, "I");
        systemTextDic_PT.Add(-101, "II");
        systemTextDic_PT.Add(-102, "III");
        systemTextDic_PT.Add(-103, "IV");
        systemTextDic_PT.Add(-104, "V");
        systemTextDic_PT.Add(-105, "VI");
        systemTextDic_PT.Add(-106, "VII");
        systemTextDic_PT.Add(-107, "VIII");
        systemTextDic_PT.Add(-108, "IX");
        systemTextDic_PT.Add(-109, "X");
        systemTextDic_PT.Add(-110, "XI");
        systemTextDic_PT.Add(-111, "XII");
        systemTextDic_PT.Add(-112, "XIII");
        systemTextDic_PT.Add(-113, "XIV");
        systemTextDic_PT.Add(-114, "XV");
        systemTextDic_PT.Add(-115, "XVI");
        systemTextDic_PT.Add(-116, "Modo de defesa");
        systemTextDic_PT.Add(-117, "Adicionar à lista de desejos");
        systemTextDic_PT.Add(-118, "Retirada");

        // Keys 0 to 19 and 50 to 51 are the menu and settings labels. Advanced item names start at
        // 200 in this same dictionary, so these must stay below 200.
        systemTextDic_PT.Add(0, "Novo jogo");
        systemTextDic_PT.Add(1, "Continuar o jogo");

        systemTextDic_PT.Add(2, "Global");
        systemTextDic_PT.Add(3, "Música");
        systemTextDic_PT.Add(4, "Efeitos sonoros");
        systemTextDic_PT.Add(5, "Sons de bonecas");
        systemTextDic_PT.Add(6, "Silenciar ao minimizar a tela");
        systemTextDic_PT.Add(7, "Intervalo de salvamento automático");
        systemTextDic_PT.Add(8, "Transparência do Danmaku");
        systemTextDic_PT.Add(9, "Velocidade de arrasto");
        systemTextDic_PT.Add(10, "Tamanho do mouse");
        systemTextDic_PT.Add(11, "Efeitos do mouse");
        systemTextDic_PT.Add(12, "Transparência do livro");
        systemTextDic_PT.Add(13, "Tremores da tela");
        systemTextDic_PT.Add(14, "Efeitos de tela");
        systemTextDic_PT.Add(15, "Idioma");
        systemTextDic_PT.Add(16, "Modo de tela cheia");
        systemTextDic_PT.Add(17, "Lembrete pop-up de Kokoro");
        // The trailing newline is part of the value, so anything appended to this text starts on a
        // new line.
        systemTextDic_PT.Add(18, "Melhor pontuação:\n");
        systemTextDic_PT.Add(19, "Você quer sair do jogo?");
        systemTextDic_PT.Add(50, "Dano");
        systemTextDic_PT.Add(51, "Recuperação");

        //Talk
        talkTextDic_PT.Add(-2, "[F2] Fechar lembrete\n[Botão direito do mouse] Move a câmera\n[Roda do mouse] Ajusta o zoom da câmera\n[TAB] Abre a tela de reunião\n[H] Abrir enciclopédia");
        talkTextDic_PT.Add(-1, "O jogo está salvando. Não feche o jogo\n");
        talkTextDic_PT.Add(-3, "Alice Margatroid");
        talkTextDic_PT.Add(-4, "Marisa Kirisame");
        talkTextDic_PT.Add(-5, "Reimu Hakurei");
        talkTextDic_PT.Add(-6, "Obra derivada fan-made de Touhou Project\n\nBaseada em Touhou Project por Team Shanghai Alice / ZUN");

        talkTextDic_PT.Add(-7, "[F1] Controlar a boneca Kokoro / Cancelar controle\n[W/A/S/D] Mover\n[Clic esquerdo do mouse] Ataque / Combo. O golpe final deixa cair pontos B verdes para carregar seu próprio poder espiritual\n[Espaço] Dash e esquivar qualquer ataque");
        talkTextDic_PT.Add(-8, "[F] Consumir 80 poder espiritual para ativar o estado [Alegria] Máscara. Seu dano e o de todas as bonecas aumentam 100%, e sua velocidade de ataque também aumenta. Ao dar dash, liberar a Máscara de Kikyo Irada para causar dano e dashar mais longe.\n[Q] Consumir 15 poder espiritual para ativar o estado [Ira] Máscara. Durante o estado, após completar o combo de ataque normal até a fase final, você pode acionar um combo especial adicional - Luz de Espada Voadora.");
        talkTextDic_PT.Add(-9, "[E] Consumir 30 poder espiritual para ativar o estado [Tristeza] Máscara. Desplegar um escudo durante o estado. Todas as bonecas dentro do alcance do escudo são imunes a todo dano, e o escudo pode destruir todas as balas de Marisa que tocar.\n[R] Consumir 35 poder espiritual para ativar o estado [Prazer] Máscara. Mudar seu ataque para golpes de espada rápidos de múltiplos hits, causando dano massivo enquanto interrompe as ações de Marisa e a atordoa.");

        talkTextDic_PT.Add(-10, "Desbloquear o personagem oculto\n");
        talkTextDic_PT.Add(-11, "Obter uma pá; ela parece capaz de cavar em áreas moles");
        talkTextDic_PT.Add(-12, "A Boneca Amaldiçoada lançou uma maldição em uma boneca. Essa boneca foi desmontada, e você recebeu de volta o número correspondente de Bonecas de Xangai");

        talkTextDic_PT.Add(-13, "Suas flores atraíram um visitante raro");
        talkTextDic_PT.Add(-14, "Um calafrio percorre sua espinha…… A mansão em ruínas parece atrair o Deus da Pobreza. Você deve encontrá-lo assim que iniciar a luta");
        // The text ends with a trailing space, so whatever is appended to it follows directly on
        // the same line.
        talkTextDic_PT.Add(-15, "Marisa pagou por seus atos, e todos recuperaram todos os livros\n\n\nVocê completou o jogo, obrigado por jogar!\n\n\nTempo de conclusão ");
        talkTextDic_PT.Add(-16, "\n\n\n\n\n—————————Equipe de produção—————————\n\n\nArte\n\nCorvalen\n\n\n\nProgramação\n\nMIRAVEX\n\n\n\nMúsica\n\nQuarteto Aurora Lunar\n\nPellith");

        talkTextDic_PT.Add(-17, "Um Pardal da Noite que está observando está curioso sobre o que está acontecendo aqui. Ela provavelmente acha que é uma espécie de festa e já se sentou abaixo");
        talkTextDic_PT.Add(-18, "Pontos fracos apareceram na casa de Marisa. Clicar nesses pontos fracos pode causar dano massivo instantaneamente");
        talkTextDic_PT.Add(-19, "Por que ainda há pessoas aqui! Não!");
        talkTextDic_PT.Add(-20, "Onde é este lugar……");
        talkTextDic_PT.Add(-21, "Certo……\nParece ser outro jogo……");
        talkTextDic_PT.Add(-22, "Meu nome é Kokoro! O espírito da máscara que controla todas as emoções!\nAssim é como eu devo me apresentar……");
        talkTextDic_PT.Add(-23, "Certo…… Este é um crossover!\nDe qualquer forma, porque [Marisa! Devolve o livro!] colaborou com [Touhou Blooming Soul], eu apareci aqui……");
        talkTextDic_PT.Add(-24, "E no caminho até aqui, eu perdi novamente minha Máscara da Esperança……\nEu não posso voltar sem encontrá-la……");
        talkTextDic_PT.Add(-25, "Parece haver muitas pessoas cheias de esperança aqui……\nDê-me sua esperança!");
        talkTextDic_PT.Add(-26, "Pessoa estranha……\nMas você diz que quer tomar minha esperança? Interessante. Eu não vou apenas ficar parado!");

        talkTextDic_PT.Add(-86, "As garrafas e os Fornos de Bagua lançados por Marisa podem ser destruídos clicando com o mouse para detê-los");
        talkTextDic_PT.Add(-87, "Bem-vindo ao local da devolução de livros de Marisa! Hoje todos estão cheios de entusiasmo, determinados a fazer Marisa devolver todos os livros!");
        talkTextDic_PT.Add(-88, "Parece que novos parceiros querem se juntar. Verifique o envelope na cena");
        talkTextDic_PT.Add(-89, "A pobre menina loira ainda resiste obstinadamente! Esta jornalista Tengu virtuosa aconselha você a sair e se render!");
        talkTextDic_PT.Add(-90, "Não esqueça de usar o botão direito do mouse para mover a câmera, ou a roda do mouse para ampliar a visão, para observar melhor a situação");
        talkTextDic_PT.Add(-91, "Atolado há muito tempo? Tente recuar e configurar melhores opções de equipe — tentar novamente pode ser mais fácil");
        talkTextDic_PT.Add(-92, "O intervalo de salvamento automático pode ser ajustado no canto superior direito da tela");
        talkTextDic_PT.Add(-93, "Não aguenta o efeito de tela vermelha de Remilia? Você pode desativar a opção [Efeitos de tela] no canto superior direito");
        talkTextDic_PT.Add(-94, "Configurações como transparência dos livros e transparência dos projéteis podem ser ajustadas no canto superior direito da tela");
        talkTextDic_PT.Add(-95, "Distribua sabiamente os recursos das bonecas — personagens que aparecem mais tarde são mais poderosos");
        talkTextDic_PT.Add(-96, "Equilibre a coordenação entre as bonecas. Se a cura exceder o dano infligido, a progressão será bloqueada");
        talkTextDic_PT.Add(-97, "Ficar muito tempo em uma fase aumenta constantemente a eficiência de cura de Marisa — vamos intensificar o fogo!");
        talkTextDic_PT.Add(-98, "Você não pode recuar antes de completar o tutorial. Resiste um pouco mais!");
        talkTextDic_PT.Add(-99, "Não é recomendado construir demasiadas Bonecas Kaenbyou; senão, a progressão do nível será difícil. A progressão do nível depende do número de livros espalhados ao redor da casa.");

        talkTextDic_PT.Add(-111, "Marisa! Quando você finalmente vai devolver os livros emprestados! Não fique calada! Eu sei que você está em casa!");
        talkTextDic_PT.Add(-112, "O que há de mal em manter eles um pouco mais tempo? Eu vou devolvê-los quando estiver velha.");
        talkTextDic_PT.Add(-113, "Novamente essa desculpa! Não me force a agir!\n3……      2……      1……");
        talkTextDic_PT.Add(-114, "…… ……");
        talkTextDic_PT.Add(-115, "Reimu! Isso é um Incidente!");
        talkTextDic_PT.Add(-116, "O que vocês estão fazendo todos reunidos aqui! Disperse-se! Disperse-se!");
        talkTextDic_PT.Add(-117, "Está orando? Você ainda tem algo a dizer!");
        talkTextDic_PT.Add(-118, "Não tenho mais nada a dizer. Aja rápido.");

        // The negative talk keys -100 to -118 match the system label keys numerically. They live
        // in talkTextDic_PT, so there is no collision.
        talkTextDic_PT.Add(-100, "Clique na casa da Marisa");
        talkTextDic_PT.Add(-101, "Clique para desbloquear Alice");
        talkTextDic_PT.Add(-102, "Clique para visualizar as opções funcionais de Alice");
        talkTextDic_PT.Add(-103, "Clique no envelope para desbloquear Kaenbyou");
        talkTextDic_PT.Add(-104, "Clique no envelope para desbloquear Hong Meiling");
        talkTextDic_PT.Add(-105, "Clique na barra de progresso do nível na parte superior");
        talkTextDic_PT.Add(-106, "Crie Bonecas Hong Meiling ou Cirno para melhorar o poder de combate e avançar a barra de progresso（a barra de progresso depende do número de livros espalhados ao redor da casa）");
        talkTextDic_PT.Add(-107, "Repelir a Marisa");
        talkTextDic_PT.Add(-108, "Clique em Akyuu à esquerda para consultar a eficácia de ataque e coleta das bonecas");
        talkTextDic_PT.Add(-109, "Clique em Retirada na parte superior para reiniciar");
        talkTextDic_PT.Add(-110, "Guia para iniciantes\n________________________________\n");

        // Key 0 is taken here. This is one reason the tutorial loop further down starts at index
        // 1: adding index 0 again would throw on the duplicate key.
        talkTextDic_PT.Add(0, "A versão de teste do jogo foi encerrada. Muito obrigado por participar da jogatina de teste!\n\nO jogo deve ser lançado no final de novembro, e nesse momento, haverá mais personagens e funcionalidades disponíveis.\n\nSe você gostou do nosso jogo, pode nos apoiar clicando no botão acima e adicionando-o à sua lista de desejos.");

        //Items
        string[] items_名称 = new string[]{"Queima", "Choque elétrico", "Estratega", "Onbashira", "Névoa vermelha", "Vulnerabilidade", "Assombrado", "Maldição", "Saciedade", "Melhoria da visão", "Bola de Dragão"};
        for( int i = 0; i < items_名称.Length; i++)
        {
            itemsTextDic_PT.Add(i, items_名称[i]);
        }

        // Index i here describes status i above. With 11 entries the keys run from 10000 to 10010.
        string[] items_提示 = new string[]{"Receber constantemente 1 ponto de dano", "Receber constantemente 2 ponto de dano", "Dano global aumentado em 100%", "Dano global aumentado em 100%", "Dano global aumentado em 200%", "Dano recebido aumentado em 50%", "Dano recebido aumentado em 50%", "Dano recebido aumentado em 100%", "Dano global aumentado em 50%", "Todas as bonecas ganham 12% de evasão", "Dano global aumentado em 100%" };
        for( int i = 0; i < items_提示.Length; i++)
        {
            itemsTextDic_PT.Add(10000 + i, items_提示[i]);
        }

        // The 43 character names take keys 100 to 142. A list longer than 100 would run into the
        // advanced item tooltips at 200.
        string[] itemNames = new string[]{
            "Alice Margatroid",
               "Rin Kaenbyou",
               "Hong Meiling",
               "Cirno",
               "Sanae Kochiya",
               "Reisen Udongein Inaba",
               "Aya Shameimaru",
               "Patchouli Knowledge",
               "Yukari Yakumo",
               "Nitori Kawashiro",
               "Hina Kagiyama",
               "Suika Ibuki",
               "Yuuka Kazami",
               "Youmu Konpaku",
               "Yuyuko Saigyouji",
               "Satori Komeiji",
               "Koishi Komeiji",
               "Kanako Yasaka",
               "Suwako Moriya",
               "Utsuho Reiuji",
               "Eirin Yagokoro",
               "Kaguya Houraisan",
               "Mokou Fujiwara",
               "Sakuya Izayoi",
               "Remilia Scarlet",
               "Flandre Scarlet",
               "Templo de Myourenji",
               "Iku Nagae",
               "Tenshi Hinanawi",
               "Komachi Onozuka",
               "Eiki Shiki",
               "Mystia Lorelei",
               "Tewi Inaba",
               "Parsee Mizuhashi",
               "Shizuha Aki & Minoriko Aki",
               "Keine Kamishirasawa",
               "Koakuma",
               "Kosuzu Motoori",
               "Shion Yorigami & Jyoon Yorigami",
               "Rin Satsuki",
               "Kasen Ibaraki",
               "Nue Houjuu",
               "Kokoro Hatano",
        };
        for( int i = 0; i < itemNames.Length; i++)
        {
            itemsTextDic_PT.Add(100 + i, itemNames[i]);
        }

        // The advanced item names go into systemTextDic_PT at 200 to 229. Their tooltips below go
        // into itemsTextDic_PT at the same keys, so entry i in both arrays must refer to the same
        // item.
        string[] items_Advanced_Item_Names = new string[]{
            "Exército de bonecas", // 高级物品 - Shanghai Light
              "Trem do inferno", // 高级物品 - Hell Train
              "Espírito de ouro", // 高级物品 - Gold Spirit
              "Cirno o valente", // 高级物品 - The Strongest Cirno
              "Bilhete da sorte", // 高级物品 - Omikuji
              "Carregador expandido", // 高级物品 - Expanded Bag
              "Kamaitachi (demônio do vento com lâminas)", // 高级物品 - Kamaitachi
              "Sábio da biblioteca", // 高级物品 - Library of Patchouli
              "Tesouro do sábio", // 高级物品 - Treasure of Sages
              "Sistema de produção inteligente e seguro", // 高级物品 - Safe Intelligent Manufacturing System
              "Menina loira com azar", // 高级物品 - Unlucky Blonde Girl
              "Beber excessivamente do bêbado", // 高级物品 - Drinking Too Much
              "Atirador de soja com metralhadora", // 高级物品 - Gatling Soybean Shooter
              "Casa assombrada", // 高级物品 - Haunted House
              "Alma sob a árvore de cerejeira", // 高级物品 - Treasure Under Cherry
              "Espiar pela mirilha", // 高级物品 - Peeping Keyhole
              "A irmã mais nova parece estranha", // 高级物品 - Strange Younger Sister
              "Antigo campo de batalha solenemente", // 高级物品 - Ancient Battlefield
              "Deus da rã de pedra", // 高级物品 - Stone Frog God
              "Fusão nuclear controlada", // 高级物品 - Controlled Nuclear Fusion
              "Ajuda-me ! Eirin !", // 高级物品 - Help! Eirin!
              "Trabalhe ! Princesa !", // 高级物品 - Work! Princess!
              "Porra, vou lutar contigo até o fim !", // 高级物品 - Fuck! I'll Fight You to the End!
              "Vontade preta", // 高级物品 - Black Will
              "Senhor da noite imponente", // 高级物品 - Majestic Night Lord
              "Há mais crianças travessas", // 高级物品 - More Naughty Children
              "Energia alta à frente !", // 高级物品 - High Energy Ahead!
              "Broca com capa de penas granadas", // 高级物品 - Driller with Garnet Cloak
              "Hisouten de toda a humanidade", // 高级物品 - Universal Hisouten
              "Passeio de um dia no rio Sanzu", // 高级物品 - Sanzu River Day Trip
        };
        for( int i = 0; i < items_Advanced_Item_Names.Length; i++)
        {
            // This is systemTextDic_PT, not itemsTextDic_PT, which is why the tooltips below can
            // reuse 200+i without a duplicate-key exception.
            systemTextDic_PT.Add(200 + i, items_Advanced_Item_Names[i]);
        }

        // The 30 tooltips line up one to one with the 30 advanced names above.
        string[] items_Advanced_Item_Tooltips = new string[]{
            "Número inicial de Bonecas de Xangai +3, e a probabilidade de combo das Bonecas de Xangai aumentada em 30%", // 高级物品提示 - Shanghai Light
              "Número inicial de Bonecas Kaenbyou +3, e o primeiro clique na casa causa 100 de dano", // 高级物品提示 - Hell Train
              "A distância de recuo do chute voador da Boneca Hong Meiling reduzida em 70%, e uma probabilidade adicional de 30% de acionar [Punho Ora]. Sem razão especial — só porque você a irritou", // 高级物品提示 - Gold Spirit
              "Cirno desbloqueia a melhoria [Cirno o Valente]. O número de lascas de gelo de todas as Bonecas Cirno ×2,0. Se fosse a Cirno o Valente, ela definitivamente faria isso", // 高级物品提示 - The Strongest Cirno
              "A Boneca Sanae não tira mais sortes de «Má Sorte» nem «Grande Má Sorte», porque ela joga fora diretamente essas sortes de lixo inúteis", // 高级物品提示 - Omikuji
              "O número de balas da Boneca Reisen ×3,0, recuo anulado, e as balas começam a se dispersar — eu suspeito que ela até dispara supositórios", // 高级物品提示 - Expanded Bag
              "O [Velo de Kamaitachi] de Aya Shameimaru pode criar redemoinhos, o que é legal, e ainda permite lançar livros mais longe. Ao mesmo tempo, o intervalo de ativação do [Velo de Kamaitachi] reduzido em 50%", // 高级物品提示 - Kamaitachi
              "Depois de ver a Porta da Verdade e pagar o preço, Patchouli desbloqueia a melhoria [Pedra Filosófica]", // 高级物品提示 - Library of Patchouli
              "Yakumo Yukari abre seu Tesouro da Sabedoria; a duração do [Tiro por Fendas] da Boneca Yakumo Yukari aumentada em 100%, mas isso não parece suficiente para forçá-la a usar seu Noble Phantasm anti-mundo", // 高级物品提示 - Treasure of Sages
              "Nitori Kawashiro desbloqueia a melhoria [Sobreposição], e o KP-03 pode invocar canhões flutuantes para auxiliar no ataque", // 高级物品提示 - Safe Intelligent Manufacturing System
              "O [Feitiço de Má Sorte] da Boneca Hina Kagiyama pode impedir que Marisa colete mais livros", // 高级物品提示 - Unlucky Blonde Girl
              "A Boneca Suika gigante pode engolir 50% dos livros coletados por Marisa, e cuspir parte deles na pilha de livros — ainda são utilizáveis depois de lavar", // 高级物品提示 - Drinking Too Much
              "Yuuka pode coletar energia solar automaticamente para plantar Lança-Pêssegos. O número de balas disparadas pelos Lança-Pêssegos +3. Embora não haja zumbis para combater, desta vez eles disparam em direção à casa", // 高级物品提示 - Gatling Soybean Shooter
              "Cada impacto do dash da Boneca Youmu no alvo aplica o estado «Assombrado», aumentando o dano recebido pelo alvo em 50% — mesmo que Youmu mesma tema esses fantasmas", // 高级物品提示 - Haunted House
              "O corpo está falando? Yuyuko desbloqueia a melhoria [Borboleta de Ressurreição], e o número de borboletas de outras habilidades ×2", // 高级物品提示 - Treasure Under Cherry
              "Mostre-me quem ainda quer roubar livros! Satori Komeiji ficou mais perto da casa da Marisa. Cada ataque aplica um ponto fraco adicional", // 高级物品提示 - Peeping Keyhole
              "A Boneca Koishi Komeiji desbloqueia a melhoria [Explosão de Consciência]; a sincronização ultrapassa 400%, Koishi Komeiji reiniciada!", // 高级物品提示 - Strange Younger Sister
              "O aumento de dano fornecido pela [Montanha da Fé] de Kanako aumentado para 200%. Senhora Kanako, por que você só está assistindo!", // 高级物品提示 - Ancient Battlefield
              "Quando o número de Bonecas Suwako Moriya atinge 4, [A Pequena Rã Não Tem Medo do Vento nem da Chuva] pode invocar uma Estátua do Deus Rã de Pedra, invocando mais rãs (200%) — muito violento", // 高级物品提示 - Stone Frog God
              "Utsuho Reiuji, eliminação do alvo! Quando a Boneca Utsuho Reiuji usa [Fusão Nuclear], ela joga uma bomba nuclear no lugar e não para mais seus outros ataques", // 高级物品提示 - Controlled Nuclear Fusion
              "Eirin! Eirin! Eirin Yagokoro desbloqueia a melhoria [Elixir de Hourai], e o número de flechas ×2", // 高级物品提示 - Help! Eirin!
              "Kaguya decide parar de depender da família e sai para combater na forma de «Guerreiro de Meia-Jornada». A Boneca Kaguya agora pode ser ativada sem [Pagamento da Conta de Internet]", // 高级物品提示 - Work! Princess!
              "Mokou parece ter perdido a paciência. Mokou desbloqueia a melhoria [Cauda de Fênix], e o Voo da Asa da Fênix pode aplicar uma quantidade massiva do estado «Queimado»", // 高级物品提示 - Fuck! I'll Fight You to the End!
              "O sangue da Hong Meiling é perfeito — Sakuya está tão animada que consegue parar o tempo por mais tempo. Sakuya espalha mais facas", // 高级物品提示 - Black Will
              "Basta, Sakuya. É hora de mostrar a todos a majestade da Senhora da Noite. Remilia desbloqueia a melhoria [Noite Eterna do Diabo Vermelho], e mais morcegos aparecem", // 高级物品提示 - Majestic Night Lord
              "Não há poder destructivo suficiente com um só travesso? Então quatro! Flandre desbloqueia a melhoria [Existência Quádrupla Proibida]", // 高级物品提示 - More Naughty Children
              "Cañoneiro da proa esquerda, o danmaku está muito fino! O que você está fazendo? A tripulação do Navio de Loto Estelar desbloqueia a melhoria [Luz do Reino do Dharma], e o número de balas de todos os outros itens ×2", // 高级物品提示 - High Energy Ahead!
              "Minha broca é uma broca que perfura o céu! Quando a [Broca de Peixe Dragão] de Iku Nagae causa dano, ela pode consumir os estados «Queimado» e «Choque Elétrico» para acionar um ataque de raio adicional", // 高级物品提示 - Driller with Garnet Cloak
              "Deus do Céu, Mulher da Terra, Coração do Ser Humano! Tenshi Hinanawi desbloqueia a melhoria [Céu de Não-Pensamento de Toda a Humanidade], causando 500 de dano sísmico adicional cada vez que a Pedra-Chave desaparece", // 高级物品提示 - Universal Hisouten
              "Quer morrer uma vez? O [Viagem de Retorno ao Além] de Komachi Onozuka aciona um [Foice da Morte] adicional ao colidir com o alvo", // 高级物品提示 - Sanzu River Day Trip
        };
        for( int i = 0; i < items_Advanced_Item_Tooltips.Length; i++)
        {
            // Keys 200 to 229 sit between the character names (100 to 142) and the upgrade names
            // (from 300). More than 100 entries here would collide with 300.
            itemsTextDic_PT.Add(200 + i, items_Advanced_Item_Tooltips[i]);
        }

        // The 144 upgrade names take keys 300 to 443. Their descriptions below take 20300 to
        // 20443, so the position of each name fixes its key. Inserting an entry in the middle
        // shifts every key after it, including the overrides further down. For example,
        // "Espetinhos de frango assado" is index 121, so its key is 421.
        string[] items_Project_Names = new string[]{
            "Boneca de Xangai", // 名称 - Shanghai Doll
            "Ataque contínuo", // 名称 - Continuous Attack
            "Costura rápida", // 名称 - Speed Sewing
            "Boneca Kaenbyou", // 名称 - Rin Kaenbyou's Doll
            "Melhoria de capacidade", // 名称 - Capacity Upgrade
            "Carro de gato", // 名称 - Kokkuri Cart
            "Melhoria de velocidade", // 名称 - Speed Upgrade
            "Passo de chamas", // 名称 - Flame Steps
            "Poder de fogo máximo", // 名称 - Maximum Firepower
            "Boneca Hong Meiling", // 名称 - Hong Meiling's Doll
            "Qigong de regulação da respiração", // 名称 - Breathing Regulation Qigong
            "Punho Ora", // 名称 - Ora Fist
            "Chute de derrubada de montanha arco-íris", // 名称 - Rainbow Mountain Kick
            "Boneca Cirno", // 名称 - Cirno's Doll
            "Força da fada de gelo", // 名称 - Ice Fairy Power
            "Zero absoluto", // 名称 - Absolute Zero
            "Cirno o Valente", // 名称 - The Bold Cirno
            "Boneca Sanae", // 名称 - Sanae's Doll
            "Invocação de vento", // 名称 - Wind Summoning
            "Omikuji", // 名称 - Omikuji
            "Boneca Reisen", // 名称 - Reisen's Doll
            "Medicamento Kokushi Musou", // 名称 - Kokushi Musou Potion
            "Paralaxe fantástica", // 名称 - Fantastic Parallax
            "Marcador da lua em bruma", // 名称 - Misty Lunar Marker
            "Boneca Aya", // 名称 - Aya's Doll
            "Investigação jornalística", // 名称 - Reporter Investigation
            "Vento dos Tengu", // 名称 - Tengu Wind
            "Véu de Kamaitachi", // 名称 - Kamaitachi Veil
            "Jovem deusa do vento", // 名称 - Young Wind Goddess
            "Boneca Patchouli", // 名称 - Patchouli's Doll
            "Luz do deus do fogo", // 名称 - Fire God's Light
            "Princesa medusa", // 名称 - Medusa Princess
            "Lança de prata com diamante", // 名称 - Diamond Silver Spear
            "Girassol satélite", // 名称 - Satellite Sunflower
            "Rocha de jade", // 名称 - Jade Rock
            "Pedra filosofal", // 名称 - Philosopher's Stone
            "Chama real", // 名称 - Royal Flame
            "Boneca Yakumo Yukari", // 名称 - Yakumo Yukari's Doll
            "Chen", // 名称 - Chen
            "Yakumo Ran", // 名称 - Yakumo Ran
            "Teletransporte por fenda", // 名称 - Gap Teleport
            "Disparo por fenda", // 名称 - Gap Shooting
            "Colisão de trem", // 名称 - Train Collision
            "Boneca Nitori Kawashiro", // 名称 - Nitori Kawashiro's Doll
            "Meca Kappa", // 名称 - Kappa Mech
            "Unidade Kappa KP-03", // 名称 - Kappa Unit KP-03
            "Sobrecarga", // 名称 - Overlay
            "Boneca Hina Kagiyama", // 名称 - Hina Kagiyama's Doll
            "Talismã quebrado", // 名称 - Broken Talisman
            "Maldição de azar", // 名称 - Curse of Misfortune
            "Boneca Suika Ibuki", // 名称 - Suika Ibuki's Doll
            "Gigantismo", // 名称 - Giganticity
            "Hyakki Yagyo (Marcha dos cem demônios)", // 名称 - Hyakki Yagyo
            "Boneca Yuuka Kazami", // 名称 - Yuuka Kazami's Doll
            "Campo de girassóis", // 名称 - Sunflower Field
            "Canhão mágico", // 名称 - Magic Cannon
            "Boneca Youmu Konpaku", // 名称 - Youmu Konpaku's Doll
            "Cooperação humano-alma", // 名称 - Human-Spirit Cooperation
            "Golpe de espada da eternidade", // 名称 - Eternal Sword Slash
            "Golpe de espada de purificação dos seis sentidos", // 名称 - Six Senses Purification Sword
            "Boneca Yuyuko Saigyouji", // 名称 - Yuyuko Saigyouji's Doll
            "Lança da morte com padrão de borboleta-nocturna", // 名称 - Night Moth Pattern Death Spear
            "Abano de Kashyapa", // 名称 - Kashyapa's Fan
            "Borboleta de ressurreição", // 名称 - Revival Butterfly
            "Boneca Satori Komeiji", // 名称 - Satori Komeiji's Doll
            "Percepção de alta velocidade", // 名称 - High-Speed Perception
            "Leitura de mentes", // 名称 - Mind Reading
            "Boneca Koishi Komeiji", // 名称 - Koishi Komeiji's Doll
            "Inconsciência", // 名称 - Unconsciousness
            "Lenda urbana", // 名称 - Urban Legend
            "Fuga da consciência", // 名称 - Consciousness Escape
            "Boneca Kanako Yasaka", // 名称 - Kanako Yasaka's Doll
            "Pilar divino estendido", // 名称 - Divine Spirit Pillar Extended
            "Monte da fé", // 名称 - Faith Mountain
            "Boneca Suwako Moriya", // 名称 - Suwako Moriya's Doll
            "A pequena rã não tem medo de vento nem chuva", // 名称 - Little Frog Fears No Wind Nor Rain
            "Akaguchi Suujin", // 名称 - Akaguchi Suujin
            "Boneca Utsuho Reiuji", // 名称 - Utsuho Reiuji's Doll
            "Dash incontrolado", // 名称 - Uncontrolled Dash
            "Fusão nuclear", // 名称 - Nuclear Fusion
            "Boneca Eirin Yagokoro", // 名称 - Eirin Yagokoro's Doll
            "Disparo disperso", // 名称 - Scatter Shot
            "Treino físico Yagokoro", // 名称 - Yagokoro Physical Training
            "Elixir de Hourai", // 名称 - Hourai Elixir
            "Boneca Kaguya Houraisan", // 名称 - Kaguya Houraisan's Doll
            "Pagamento da conta de internet", // 名称 - Internet Bill Payment
            "Imortalidade", // 名称 - Immortality
            "Boneca Mokou Fujiwara", // 名称 - Mokou Fujiwara's Doll
            "Voo da asa de fênix", // 名称 - Phoenix Wing Flight
            "Cauda de fênix", // 名称 - Phoenix Tail
            "Boneca Sakuya Izayoi", // 名称 - Sakuya Izayoi's Doll
            "Salto de prata", // 名称 - Time Leap
            "Parada do tempo", // 名称 - Time Stop
            "Boneca Remilia Scarlet", // 名称 - Remilia Scarlet's Doll
            "Senhor da noite", // 名称 - Night Lord
            "Lança divina Gungnir", // 名称 - Gungnir Divine Spear
            "Cidade eterna do demônio escarlate", // 名称 - Eternal Scarlet Devil Mansion
            "Boneca Flandre Scarlet", // 名称 - Flandre Scarlet's Doll
            "Espada divina Laevatein", // 名称 - Laevatein Divine Sword
            "Olho demoníaco", // 名称 - Demon Eye
            "Existência quadrupla proibida", // 名称 - Forbidden Quadruple Existence
            "Boneca do Navio de Lótus Estelar", // 名称 - Star Raft Lotus Doll
            "Desdobramento de âncora", // 名称 - Anchor Deployment
            "Desdobramento flutuante", // 名称 - Floating Deployment
            "Desdobramento de aura", // 名称 - Aura Deployment
            "Luz do mundo de Dharma", // 名称 - Dharma World Light
            "Boneca Iku Nagae", // 名称 - Iku Nagae's Doll
            "Roupa de penas do deus dragão", // 名称 - Dragon God Feather Garment
            "Broca de peixe dragão", // 名称 - Dragon Fish Drill
            "Projétil nadador do palácio dragão", // 名称 - Palace Swimmer Projectile
            "Boneca Tenshi Hinanawi", // 名称 - Hinanawi Tenshi's Doll
            "Pedra essencial da punição divina", // 名称 - Heavenly Punishment Core Stone
            "Espada da não-pensagem", // 名称 - No-Thought Sword
            "Mundo da não-pensagem de toda a humanidade", // 名称 - Universal No-Thought World
            "Boneca Komachi Onozuka", // 名称 - Onozuka Komachi's Doll
            "Foice da morte", // 名称 - Death Scythe
            "Retorno ao além", // 名称 - Return to Afterlife
            "Aceleração do trabalho", // 名称 - Work Acceleration
            "Condenação", // 名称 - Condemnation
            "Milagre do deus humano", // 名称 - Human God Miracle
            "Explosão do traço M", // 名称 - M Trail Explosion
            "Espetinhos de frango assado", // 名称 - Grilled Chicken Skewer
            "Anfíbio marinho assado no carvão", // 名称 - Marine Charcoal Amphibian
            "Canção de Mystia", // 名称 - Mystia's Song
            "Perna de coelho da sorte - Padrão de boa sorte", // 名称 - Lucky Rabbit Foot - Good Luck Pattern
            "Explosão de inveja - Oração da hora Ushi", // 名称 - Envy Explosion - Ushi Hour Prayer
            "Colheita abundante - Batata assada com folhas de outono", // 名称 - Abundant Harvest - Autumn Leaf Roasted Potato
            "Efêmero - Eliminação da história", // 名称 - Fleeting - History Elimination
            "Efêmero - Criação da história", // 名称 - Fleeting - History Creation
            "Possessão demoníaca - Pesquisa bibliográfica", // 名称 - Demon Possession - Bibliography Research
            "Leitura rápida fantástica - Análise profunda", // 名称 - Fantastic Speed Reading - Deep Analysis
            "Azar - Dispersão de azar", // 名称 - Misfortune - Bad Luck Dispersion
            "Dispersão de riqueza - Roubo aos passageiros", // 名称 - Wealth Dispersion - Passenger Robbery
            "Esquecimento de exclusão", // 名称 - Deletion Forgetting
            "Copo de cem medicamentos", // 名称 - Hundred Medicine Cup
            "Parceiro - Kume", // 名称 - Partner - Kume
            "Parceiro - Mutsumi", // 名称 - Partner - Mutsumi
            "Braço de Oni", // 名称 - Oni Arm
            "Kasen Ibaraki", // 名称 - Kasen Ibaraki
            "Identidade desconhecida", // 名称 - Unknown
            "???", // 名称 - ???
            "???", // 名称 - ???
            "Kappa Escoteiro", // 名称 - Kappa Scout
            "Boneca Kokoro Hatano", // 名称 - Hatano Kokoro's Doll
        };
        for (int i = 0; i < items_Project_Names.Length; i++)
        {
            // The offset 300 is also the base of the 20300 description keys: name key k pairs with
            // description key 20000 + k.
            itemsTextDic_PT.Add(300 + i, items_Project_Names[i]);
        }

        // These three entries go to talk keys 9000 to 9002, clear of all other talk keys.
        string[] items_Test = new string[]{"测试测试", "一 !", "二 !"};
        for (int i = 0; i < items_Test.Length; i++)
        {
            talkTextDic_PT.Add(9000 + i, items_Test[i]);
        }

        // Entry i must describe upgrade name i above. The two arrays are separate, so keeping
        // their order in step is what pairs name and description.
        string[] items_Project_Tooltips = new string[]{
            "Obter 2 Bonecas de Xangai, que atacam o alvo", // 描述 - Shanghai Doll
            "Após cada ataque, existe uma probabilidade determinada de iniciar imediatamente o próximo ataque", // 描述 - Continuous Attack
            "Aumentar em 1 a quantidade de todas as Bonecas de Xangai obtidas no passado e no futuro", // 描述 - Speed Sewing
            "Obter 1 Boneca Kaenbyou, que pode coletar livros no chão", // 描述 - Rin Kaenbyou's Doll
            "Aumentar em 1 a quantidade de livros carregados", // 描述 - Capacity Upgrade
            "Aumentar em 5 a quantidade de livros carregados", // 描述 - Kokkuri Cart
            "Velocidade de movimento +10", // 描述 - Speed Upgrade
            "Velocidade de movimento +20", // 描述 - Flame Steps
            "Velocidade de movimento +230", // 描述 - Maximum Firepower
            "Obter 1 Boneca Hong Meiling, que ataca com um chute voador", // 描述 - Hong Meiling's Doll
            "Atacar após regular a respiração, e o dano aumenta 3,0 vezes", // 描述 - Breathing Regulation Qigong
            "Após cada ataque, existe uma probabilidade determinada de acionar um ataque de Punho Ora, e o dano do Punho Ora aumenta", // 描述 - Ora Fist
            "Cada Punho Ora acumula raiva; quando a raiva estiver cheia, você pode usar o Chute de Derrubada de Montanha Arco-íris, que causa 9,0 vezes mais dano e joga você fortemente para trás", // 描述 - Rainbow Mountain Kick
            "Obter 1 Boneca Cirno, que dispara lascas de gelo para atacar", // 描述 - Cirno's Doll
            "Alterar o método de ataque para lançamento de lanças de gelo, mas durante esse período continua disparando o dobro de lascas de gelo", // 描述 - Ice Fairy Power
            "Acumular energia de gelo durante o ataque; quando a energia de gelo estiver cheia, a Boneca Cirno se transforma em uma bola de gelo e avança", // 描述 - Absolute Zero
            "Obter 1 Boneca Cirno o Valente", // 描述 - The Bold Cirno
            "Obter 1 Boneca Sanae, que não pode atacar mas gera redemoinhos para lançar livros no chão em direção à pilha de livros", // 描述 - Sanae's Doll
            "Aumentar em 1 a quantidade de livros que o redemoinho pode transportar", // 描述 - Wind Summoning
            "Cada ataque tem 50% de probabilidade de realizar uma adivinhação: Grande Sorte - Gerar um grande redemoinho, Sorte - Gerar um redemoinho pequeno adicional, Má Sorte - Reduzir em 1 a quantidade de redemoinhos pequenos gerados, Grande Má Sorte - A Boneca Sanae cai no chão", // 描述 - Omikuji
            "Obter 1 Boneca Reisen, que dispara balas para atacar", // 描述 - Reisen's Doll
            "Reducir o intervalo de ataque em 50% e aumentar o dano de cada bala em +1, mas o ataque faz você recuar", // 描述 - Kokushi Musou Potion
            "Ao ser atacado, existe 90% de probabilidade de esquivar o ataque", // 描述 - Fantastic Parallax
            "Alterar para o modo Veterano da Guerra Lunar: Tempo de tiro +100%, cancelar o efeito de recuo", // 描述 - Misty Lunar Marker
            "Obter 1 Boneca Aya Shameimaru, que dispara balas de vento para atacar", // 描述 - Aya's Doll
            "A cada 20 ataques, adicionar um ponto fraco ao alvo. Clicar no ponto fraco com o mouse causa muito dano", // 描述 - Reporter Investigation
            "Quando um ataque acerta o alvo, existe uma probabilidade determinada de se transformar em um Redemoinho Tengu, que pode lançar livros diretamente para o destino", // 描述 - Tengu Wind
            "A cada 5 segundos, realizar um ataque de mergulho rápido no alvo, que causa 10,0 vezes mais dano", // 描述 - Kamaitachi Veil
            "Aumentar em 100% a eficácia de todas as ações da Boneca Aya", // 描述 - Young Wind Goddess
            "Obter 1 Boneca Patchouli, que dispara bolas de fogo homing para atacar", // 描述 - Patchouli's Doll
            "Alterar o ataque para lançamento de grandes bolas de fogo para desencadear explosões de chamas, que causam 8,0 vezes mais dano e aplicam o efeito Queimado (A obtenção desta melhoria cancela outros itens)", // 描述 - Fire God's Light
            "Alterar o ataque para lançamento de bolhas; quando as bolhas estouram após causar dano, se dividem em mais bolhas pequenas que causam dano (A obtenção desta melhoria cancela outros itens)", // 描述 - Medusa Princess
            "Alterar o ataque para lançamento de 3 lanças de prata, que causam 2,0 vezes mais dano (A obtenção desta melhoria cancela outros itens)", // 描述 - Diamond Silver Spear
            "Alterar o ataque para invocação de 2 Elementos de Madeira que se envolvem mutuamente e espalham continuamente danmaku (A obtenção desta melhoria cancela outros itens)", // 描述 - Satellite Sunflower
            "Fazer 3 rochas de jade emergir do chão para atacar o alvo, causando 2,0 vezes mais dano (A obtenção desta melhoria cancela outros itens)", // 描述 - Jade Rock
            "Permitir a ativação simultânea de todos os itens, e a Pedra Filosófica dispara danmaku para auxiliar o ataque", // 描述 - Philosopher's Stone
            "A cada 60 segundos, é possível ativar a Chama Real, que causa 400 vezes mais dano e aplica o efeito Queimado", // 描述 - Royal Flame
            "Obter 1 Boneca Yakumo Yukari, que dispara balas roxas para atacar", // 描述 - Yakumo Yukari's Doll
            "Invocar um Chen para avançar sobre o alvo, causando dano contínuo", // 描述 - Chen
            "Invocar uma Yakumo Ran para aplicar o efeito Estratégia a todos, aumentando o dano total em 100%", // 描述 - Yakumo Ran
            "Usar fendas para teletransportar instantaneamente a Boneca Kaenbyou, sem precisar correr de um lado para o outro", // 描述 - Gap Teleport
            "A cada 4 segundos, invocar 6 fendas para realizar 2 rodadas de tiro", // 描述 - Gap Shooting
            "A cada 60 segundos, invocar um trem para realizar um ataque em três fases no alvo, causando 450 vezes mais dano", // 描述 - Train Collision
            "Obter 1 Boneca Nitori Kawashiro, que dispara balas de água para atacar", // 描述 - Nitori Kawashiro's Doll
            "Atualizar uma Boneca Nitori Kawashiro para Meca Kappa", // 描述 - Kappa Mech
            "Atualizar uma Boneca Nitori Kawashiro para Unidade Kappa KP-03", // 描述 - Kappa Unit KP-03
            "Reducir o intervalo de ataque em 50%, mas o ataque tem uma probabilidade de danificar os livros no chão", // 描述 - Overlay
            "Obter 1 Boneca Hina Kagiyama, cujos ataques aplicam o efeito Maldição", // 描述 - Hina Kagiyama's Doll
            "Aumentar em 100% a velocidade de coleta de má sorte", // 描述 - Broken Talisman
            "Reducir a velocidade de coleta de livros da Marisa", // 描述 - Curse of Misfortune
            "Obter 1 Boneca Suika Ibuki, que levanta e lança grandes rochas para atacar", // 描述 - Suika Ibuki's Doll
            "Uma Boneca Suika se torna gigante; seus ataques aplicam o efeito Vulnerabilidade, e ela pode absorver e depois lançar os livros no chão", // 描述 - Giganticity
            "Uma Boneca Suika se divide em 3 pequenas Bonecas Suika, que não atacam mas lançam diretamente os livros no chão em direção à pilha de livros", // 描述 - Hyakki Yagyo
            "Obter 1 Boneca Yuuka Kazami, que dispara um laser para atacar", // 描述 - Yuuka Kazami's Doll
            "Plantar girassóis para coletar energia solar e criar continuamente Lança-Pêssegos para atacar", // 描述 - Sunflower Field
            "Quando for atacado pelo Canhão Mágico da Marisa, contra-atacar com um Canhão Mágico", // 描述 - Magic Cannon
            "Obter 1 Boneca Youmu Konpaku, que avança sobre o alvo e realiza um golpe de espada", // 描述 - Youmu Konpaku's Doll
            "O Semi-Espírito atrás dela pode disparar danmaku de flores de cerejeira", // 描述 - Human-Spirit Cooperation
            "Após avançar e tocar o alvo, adicionar múltiplos golpes de espada", // 描述 - Eternal Sword Slash
            "A cada 60 segundos, aplicar um Golpe de Espada no Chão no alvo acertado, e espalhar muitas flores de cerejeira, aplicando o efeito Vulnerabilidade", // 描述 - Six Senses Purification Sword
            "Obter 1 Boneca Yuyuko Saigyouji, que dispara borboletas do submundo para atacar", // 描述 - Yuyuko Saigyouji's Doll
            "Disparar um laser roxo, acompanhado de muito danmaku de borboletas", // 描述 - Night Moth Pattern Death Spear
            "Abrir um abanico para disparar continuamente muito danmaku de borboletas", // 描述 - Kashyapa's Fan
            "Quando cai no chão, abrir o abanico e disparar muito laser e borboletas ao mesmo tempo", // 描述 - Revival Butterfly
            "Obter 1 Boneca Satori Komeiji, cujos ataques adicionam um ponto fraco. Clicar no ponto fraco com o mouse causa muito dano", // 描述 - Satori Komeiji's Doll
            "Reducir o intervalo de ataque em 50%", // 描述 - High-Speed Perception
            "Esquivar qualquer ataque", // 描述 - Mind Reading
            "Obter 1 Boneca Koishi Komeiji, que realiza ataques em forma de coração", // 描述 - Koishi Komeiji's Doll
            "A Boneca Koishi Komeiji pode expandir um Domínio de Inconsciência; todas as bonecas na área não recebem dano", // 描述 - Unconsciousness
            "Alterar o modo de ataque para ataques rápidos com um faca de cozinha", // 描述 - Urban Legend
            "Koishi Komeiji se torna abstrata e agita sua vara de pesca favorita para realizar um ataque feroz", // 描述 - Consciousness Escape
            "Obter 1 Boneca Kanako Yasaka, que dispara talismãs para atacar", // 描述 - Kanako Yasaka's Doll
            "Equipar imediatamente o Pilar Divino e poder atacar o alvo com fogo de artilharia do céu", // 描述 - Divine Spirit Pillar Extended
            "Invocar Pilares Divinos para pousar ao redor da cena, aumentando continuamente o dano de todos os aliados em 100%", // 描述 - Faith Mountain
            "Obter 1 Boneca Suwako Moriya, que dispara balas de água para atacar", // 描述 - Suwako Moriya's Doll
            "A Boneca Suwako Moriya invoca muitas rãs fantasmas azuis que se dirigem ao alvo de todas as direções e explodem ao tocá-lo", // 描述 - Little Frog Fears No Wind Nor Rain
            "Quando a quantidade de rãs sacrificadas for suficiente, invocar Akaguchi Suujin para olhar para a casa da Marisa, aplicando continuamente Maldição e ataques", // 描述 - Akaguchi Suujin
            "Obter 1 Boneca Utsuho Reiuji, que dispara muitas esferas de luz para atacar", // 描述 - Utsuho Reiuji's Doll
            "Após a Boneca Utsuho Reiuji superaquecer ao disparar, expande asas de luz e avança por aí para causar dano, e aplica o efeito Queimado", // 描述 - Uncontrolled Dash
            "Alterar o modo de ataque da Boneca Utsuho Reiuji para se fixar no alvo e desencadear uma pequena explosão nuclear; após a explosão, é necessário um certo tempo de recuperação", // 描述 - Nuclear Fusion
            "Obter 1 Boneca Eirin Yagokoro, que dispara flechas para atacar", // 描述 - Eirin Yagokoro's Doll
            "Aumentar em 100% a quantidade de flechas disparadas pela Boneca Eirin Yagokoro", // 描述 - Scatter Shot
            "Todas as bonecas podem recuperar saúde lentamente", // 描述 - Yagokoro Physical Training
            "A Boneca Eirin Yagokoro pode resgatar aliados caídos e acelerar sua recuperação", // 描述 - Hourai Elixir
            "Obter 1 Boneca Kaguya Houraisan, que parece ter pouca motivação", // 描述 - Kaguya Houraisan's Doll
            "A Boneca Kaguya Houraisan ganha motivação", // 描述 - Internet Bill Payment
            "A Boneca Kaguya Houraisan não pode morrer", // 描述 - Immortality
            "Obter 1 Boneca Mokou Fujiwara, que dispara bolas de fogo para atacar", // 描述 - Mokou Fujiwara's Doll
            "A Boneca Mokou Fujiwara se transforma em uma Fênix, avança sobre o alvo e aplica muito efeito Queimado", // 描述 - Phoenix Wing Flight
            "O Voo da Asa da Fênix aplica muito efeito Queimado e detona ao mesmo tempo todos os efeitos Queimado no alvo, causando todo o dano de uma vez", // 描述 - Phoenix Tail
            "Obter 1 Boneca Sakuya Izayoi, que lança muitas facas para atacar", // 描述 - Sakuya Izayoi's Doll
            "A Boneca Sakuya Izayoi invoca muitas facas voadoras, que depois se dirigem ao alvo", // 描述 - Time Leap
            "Alterar o modo de ataque da Boneca Sakuya Izayoi para parar o tempo e colocar muitas facas ao redor do alvo", // 描述 - Time Stop
            "Obter 1 Boneca Remilia Scarlet, que dispara balas de agulha vermelhas para atacar", // 描述 - Remilia Scarlet's Doll
            "A Boneca Remilia Scarlet chama um círculo mágico para invocar morcegos vermelhos que avançam", // 描述 - Night Lord
            "A Boneca Remilia Scarlet acumula energia e depois lança a Lança Divina Gungnir, causando muito dano", // 描述 - Gungnir Divine Spear
            "A Boneca Remilia Scarlet avança para a posição do alvo e aciona um grande ataque de raio de luz; começa a aparecer névoa vermelha", // 描述 - Eternal Scarlet Devil Mansion
            "Obter 1 Boneca Flandre Scarlet, que ataca a curta distância", // 描述 - Flandre Scarlet's Doll
            "Alterar a arma da Boneca Flandre Scarlet para Laevatein, aplicando o efeito Queimado", // 描述 - Laevatein Divine Sword
            "Os ataques da Boneca Flandre Scarlet podem ativar automaticamente todos os pontos fracos", // 描述 - Demon Eye
            "Cada Boneca Flandre Scarlet na cena atual se divide em 4", // 描述 - Forbidden Quadruple Existence
            "Obter 1 Boneca do Templo de Myourenji, que dispara danmaku para atacar", // 描述 - Star Raft Lotus Doll
            "Adicionar Murasa Minamitsu à tripulação; o casco do navio ganha um âncora fantasma, que pode ser solto para atacar", // 描述 - Anchor Deployment
            "Adicionar Ichirin Kumoi à tripulação; o casco do navio ganha nuvens e montanhas de nuvens, aumentando a frequência de ataque", // 描述 - Floating Deployment
            "Adicionar Star Sapphire à tripulação; o casco do navio pode disparar lasers de agulha para atacar", // 描述 - Aura Deployment
            "Adicionar Byakuren Hijiri à tripulação; o casco do navio ganha uma aura e adiciona muito ataque de danmaku", // 描述 - Dharma World Light
            "Obter 1 Boneca Iku Nagae, que dispara esferas elétricas para atacar", // 描述 - Iku Nagae's Doll
            "A Boneca Iku Nagae pode invocar raios para atacar o alvo e aplicar o efeito Eletricidade", // 描述 - Dragon God Feather Garment
            "A Boneca Iku Nagae pode transformar seu traje de penas em uma broca para realizar ataques em múltiplas fases", // 描述 - Dragon Fish Drill
            "A Boneca Iku Nagae pode liberar raios em forma de esfera para causar dano contínuo e aplicar muito efeito Eletricidade", // 描述 - Palace Swimmer Projectile
            "Obter 1 Boneca Tenshi Hinanawi, que dispara balas de agulha carmesim para atacar", // 描述 - Hinanawi Tenshi's Doll
            "A Boneca Tenshi Hinanawi pode invocar a Pedra-Chave para cair, causando muito dano; quando a Pedra-Chave é destruída, causa muito dano novamente", // 描述 - Heavenly Punishment Core Stone
            "Alterar o modo de ataque da Boneca Tenshi Hinanawi para avançar sobre o alvo e cortar descontroladamente com a Espada de Não-Pensamento", // 描述 - No-Thought Sword
            "A Boneca Tenshi Hinanawi acumula energia para coletar o qi de todos, depois invoca um grande raio de luz vermelho para atacar", // 描述 - Universal No-Thought World
            "Obter 1 Boneca Komachi Onozuka, que está sendo preguiçosa novamente", // 描述 - Onozuka Komachi's Doll
            "A cada 10 segundos, a Boneca Komachi Onozuka agita uma grande foice da Morte para atacar, aplicando o efeito Vulnerabilidade", // 描述 - Death Scythe
            "A cada 20 segundos, a Boneca Komachi Onozuka dirige o Ferry do Rio Sanzu para avançar sobre o alvo, causando muito dano e aplicando o efeito Vulnerabilidade", // 描述 - Return to Afterlife
            "Reducir o tempo de descanso da Boneca Komachi Onozuka; o tempo de recarga de todas as habilidades é reduzido em [Nível do alvo × 10%]", // 描述 - Work Acceleration
            "Repelir a Marisa mais uma vez para declarar a vitória", // 描述 - Condemnation
            "Aumentar em 1 a quantidade de redemoinhos invocados", // 描述 - Human God Miracle
            "Toda vez que a Boneca Tenshi Hinanawi corta a casa com a Espada de Não-Pensamento, se a casa estiver no estado [Eletricidade], a Boneca Tenshi Hinanawi é eletrocutada pela eletricidade da casa. Isso causa um pouco de prazer a ela, então os cortes ficam cada vez mais rápidos, mas a eletricidade é consumida (Cada segundo de Eletricidade reduz o tempo de recarga da habilidade em 10%, máximo 80%)", // 描述 - M Trail Explosion
            "Consumir ingredientes (Carne de frango + Cebola) para fazer Espetinhos de Frango Assado e obter o efeito [Saciedade] (Dano total +50%)", // 描述 - Grilled Chicken Skewer
            "Consumir ingredientes (Anguila Congro + Cogumelos) para fazer Anguila Congro Assada no Carvão e obter o efeito [Visão Clara] (Todas as bonecas ganham 12% de probabilidade de esquiva)", // 描述 - Marine Charcoal Amphibian
            "Reducir a velocidade de ataque da Marisa em 50%", // 描述 - Mystia's Song
            "Os cliques do mouse têm uma probabilidade de causar dano crítico (Probabilidade +5%), e o dano crítico é aumentado (+10)", // 描述 - Lucky Rabbit Foot - Good Luck Pattern
            "O dano em pontos fracos é aumentado em 20%", // 描述 - Envy Explosion - Ushi Hour Prayer
            "A saúde de todas as bonecas é aumentada em 10%", // 描述 - Abundant Harvest - Autumn Leaf Roasted Potato
            "A cada 10 segundos, criar um Domínio de Eliminação da História na posição do mouse, com duração de 5 segundos, que pode eliminar o danmaku da Marisa que o tocar", // 描述 - Fleeting - History Elimination
            "Após cada Eliminação da História, lançar o danmaku eliminado na posição do mouse, que pode causar dano à Marisa", // 描述 - Fleeting - History Creation
            "Koakuma se adere ao mouse; toda vez que você clicar na casa da Marisa, pode coletar livros imediatamente (Quantidade de coleta +1)", // 描述 - Demon Possession - Bibliography Research
            "Aumentar em 1 o valor de todos os livros coletados", // 描述 - Fantastic Speed Reading - Deep Analysis
            "Reducir a eficácia de coleta da Marisa em 10%", // 描述 - Misfortune - Bad Luck Dispersion
            "A Marisa adoece repentinamente e recebe +100 de dano por segundo", // 描述 - Wealth Dispersion - Passenger Robbery
            "(Erro)", // 描述 - Deletion Forgetting
            "Recuperar continuamente a própria saúde, e Ataque +10", // 描述 - Hundred Medicine Cup
            "Invocar um abutre grande para atacar", // 描述 - Partner - Kume
            "Obter a ajuda de um Raiju; os ataques se tornam raios e aplicam o efeito Eletricidade", // 描述 - Partner - Mutsumi
            "Invocar o Abanico Floral da Sombra para auxiliar no combate. Vamos nos unir novamente!", // 描述 - Oni Arm
            "Kasen se funde com o Braço de Oni para se transformar no Abanico Floral de Oni. Os atributos e a capacidade de ataque dependem de vários outros projetos de upgrade. Recuperei meu braço, como posso perder!", // 描述 - Kasen Ibaraki
            "???", // 描述 - Unknown
            "???", // 描述 - ???
            "???", // 描述 - ???
            "Obter suporte de uma boneca Kappa Escoteiro. Elas não atacam os inimigos, mas derrubam as garrafas e os Fornos de Bagua jogados por Marisa.", // 描述 - Kappa Scout
            "Obtenha uma boneca Kokoro. Pressione [F1] para controlar diretamente a boneca Kokoro e atacar. Após carregar o poder espiritual, pressione [F][Q][E][R] para lançar habilidades. A boneca Kokoro se fortalecerá a si mesma à medida que o nível avance", // 描述 - Hatano Kokoro's Doll
        };
        for (int i = 0; i < items_Project_Tooltips.Length; i++)
        {
            // With 144 descriptions the keys run from 20300 to 20443. The overrides below rely on
            // this numbering.
            itemsTextDic_PT.Add(20300 + i, items_Project_Tooltips[i]);
        }
        

        // The indexer replaces an existing value where Add would throw. Here it swaps key 421
        // (index 121, "Espetinhos de frango assado") and its description 20421 for new text. These
        // lines must stay after the loops above, or the loops' Add calls would hit keys that
        // already exist.
        itemsTextDic_PT[421] = "Tamagoyaki";
        itemsTextDic_PT[20421] = "Consuma ingredientes (Ovo + Cebola verde) para preparar Tamagoyaki e obter o estado [Satisfação]. (Dano global +50%)";
        // 20352 is the description of index 52, "Hyakki Yagyo", and 20424 is the description of
        // index 124, "Perna de coelho da sorte". Both replace the text from the array.
        itemsTextDic_PT[20352] = "Uma Suika se divide em inúmeras mini-Suikas. Elas não atacam mais, mas jogam diretamente os livros no chão para a pilha de livros";
        itemsTextDic_PT[20424] = "O clique esquerdo do mouse tem chance de causar dano crítico (Taxa de crítico +10%), e o dano crítico é aumentado (+10)";
        // Add is used here, so this requires key 444 to be free. The upgrade names stop at 443, so
        // this extends the list by one, with its description at 20444. A 145th entry in the name
        // array would make this line throw.
        itemsTextDic_PT.Add(444, "Coleta automática");
        itemsTextDic_PT.Add(20444, "Quando os ingredientes desaparecem, eles são coletados automaticamente");
        // 20315 ("Zero absoluto"), 20351 ("Gigantismo") and 20346 ("Sobrecarga") are overwritten
        // with updated descriptions. The indexer would also add a key that was missing, so a wrong
        // number here fails silently rather than throwing.
        itemsTextDic_PT[20315] = "Atacar para acumular energia de gelo. Quando cheia, a boneca Cirno se transforma em uma bola de gelo e avança, liberando névoa de gelo na localização alvo e aplicando Vulnerável.";
        itemsTextDic_PT[20351] = "Uma Suika se torna gigante, e seus ataques podem aplicar Vulnerável.";
        itemsTextDic_PT[20346] = "Intervalo de ataque reduzido em 50%";


        //教程
        string[] items_Tutorial =
        {

        "",

        "Clique na casa de Alice para começar o tutorial.",

        "Esta é a tela da reunião tática. Aqui, você pode selecionar e ativar diferentes projetos para obter efeitos de suporte. Os projetos da reunião devem ser desbloqueados ao avançar pelos níveis durante o jogo; por agora, vamos direto para o jogo.",

        "Bem-vindo à porta da casa de Marisa! Marisa, que está trancada dentro, deixou Alice — que veio recuperar seus livros — furiosa. Ajude Alice a recuperar os livros juntos!",

        "Cada vez que você clicar na casa de Marisa com o botão esquerdo do mouse, causará dano e fará com que livros caiam.",

        "Bom trabalho! Você conseguiu fazer Marisa expelir um livro. Mas o dano causado pelos cliques é muito limitado. Clique em Alice para ver se ela tem uma solução.",

        "Alice trouxe suas bonecas de Xangai (Shanghai Dolls). Essas bonecas atacam automaticamente — a partir de agora, você pode relaxar!",

        "No entanto, o número atual de bonecas não é suficiente para recuperar todos os livros. Clique novamente em Alice para tentar invocar mais bonecas para ajudar.",

        "Nas opções de diálogo de Alice, você pode clicar em projetos para produzir mais bonecas. Mas obviamente, você não tem recursos suficientes (livros) para fabricá-las. Verifique o canto superior esquerdo da tela — lá você pode ver a quantidade dos seus recursos.",

        "Você vê o envelope ao lado de Alice? Esse é um parceiro convocado por Alice para nos apoiar. Parece que todos estão chateados porque Marisa roubou os livros. Clique no envelope para ver quem é!",

        "Kaenbyou Rin trouxe suas bonecas de Kaenbyou Rin (Kaenbyou Rin Dolls). Essas bonecas coletam os livros espalhados pelo chão e os convertem em recursos. Ao clicar nas bonecas de Kaenbyou Rin, você acelerará o trabalho delas — agora você terá recursos suficientes para produzir mais bonecas! Parece que existem outros envelopes também, então apresse-se para verificá-los.",

        "Hong Meiling veio nos ajudar — nós estamos salvos! Você pode converter as bonecas de Xangai em bonecas de outros personagens. Essas bonecas geralmente têm habilidades mais fortes do que as bonecas de Xangai. Quando você ficar sem bonecas de Xangai, não esqueça de ir até Alice para produzir mais.",

        "Você percebeu a barra de progresso na parte superior da tela? Quando muitos livros derrubados se acumularem no chão, a barra de progresso começará a encher. Marisa não vai deixar você levar tantos livros — quando a barra de progresso estiver cheia, ela sairá pessoalmente para recuperar os livros, e então a batalha contra o BOSS começará.",

        "Tente melhorar a força de combate das bonecas para acumular livros suficientes no chão e atrair Marisa. Enquanto isso, você pode segurar o botão direito do mouse para mover a câmera, e usar a roda do mouse para ampliar ou reduzir a visão.",

        "Finalmente, Marisa não resistiu e apareceu! Esta é a sua chance — derrotá-la agora!",

        "Parece que a resistência de Marisa é mais forte do que esperado, e algumas das nossas bonecas estão danificadas. Mas não se preocupe — essas bonecas funcionam com a magia de Alice, então elas se recuperarão sozinhas se tiverem tempo suficiente. Marisa não tem chance!",

        "Marisa fugiu! Mas ela voltou a entrar na casa. É uma pena não termos conseguido derrotá-la, mas não se desanime — nós conseguimos as estrelas (recursos) que ela deixou ao fugir. Use essas estrelas mágicas para melhorar suas bonecas!",

        "Agora nós entramos em um novo nível. Neste novo nível, nós teremos mais suporte. Clique nesses envelopes para dar boas-vindas aos novos parceiros! Além disso, verifique o lado esquerdo para saber como Akyu pode ajudar você.",

        "Akyu é responsável por registrar esta operação. Aqui, você pode ver a eficiência de ataque de cada um e a eficiência de recuperação de livros.",

        "Um ponto importante a ser observado: a partir do nível 2, a astuta Marisa começará a recuperar os livros constantemente. Quanto mais você demorar em um nível, mais rápida será a velocidade de recuperação de Marisa.",

        "Cuidado — se a sua velocidade de recuperação de livros não alcançar a de Marisa, a operação geralmente terminará em fracasso. Nesse caso, clique no botão de Retirada (Retreat) na parte superior da tela para voltar à casa de Alice, reorganizar a reunião tática e organizar um novo ataque.",

        "O tutorial acaba aqui. Nós já perdemos muito tempo — vamos nos retirar primeiro e depois tentar novamente.",

        "Cada vez que você entrar com sucesso em um nível completamente novo pela primeira vez, ganhará permanentemente 1 Ponto de Reunião. Distribua-o sabiamente para fortalecer suas bonecas. Você pode pressionar a tecla [TAB] a qualquer momento para abrir o conteúdo da reunião."

    };

        // The loop starts at 1, so the empty first entry is never stored and entry i lands on talk
        // key i (1 to 22). Starting at 0 would try to Add key 0, which already holds the text
        // added earlier, and throw ArgumentException.
        for (int i = 1; i < items_Tutorial.Length; i++)
        {
            talkTextDic_PT.Add(i, items_Tutorial[i]);
        }

    }



}
