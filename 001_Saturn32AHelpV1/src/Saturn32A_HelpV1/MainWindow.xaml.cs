/*
 * Runs the main help window. The window pairs a topic tree, whose items each navigate `mainFrame`
 * to one help page compiled under /Pages, with a search box that highlights text inside whatever
 * page the frame shows. Every topic click goes through `Frame.Navigate`, which also records the
 * previous page in the frame's journal. Backspace on the window walks that journal back. Search
 * and clearing both reach the text through the page that `mainFrame.Content` holds at the moment
 * Enter is pressed, so they act on the current page only. The tree items, the frame and the search
 * box come from MainWindow.xaml, which binds each handler below by name.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Saturn32A_HelpV1.Pages;

namespace Saturn32A_HelpV1
{
    /// <summary>
    /// Lógica interna para MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // InitializeComponent loads MainWindow.xaml, creates `mainFrame`, `textboxProcurar`
            // and the tree items, and attaches each handler below to its element by name. It must
            // run before any handler can fire, because every handler reads one of those generated
            // fields.
            InitializeComponent();
        }


        /// <summary>
        /// Handles keys typed in the search box. Only Return acts. With text in the box, it paints
        /// every occurrence in the current page's FlowDocument with an Aquamarine background. With
        /// an empty box, it paints the whole document Transparent. Highlights from one search are
        /// not removed by the next search, so they pile up until Return is pressed on an empty box.
        /// </summary>
        private void textboxProcurar_KeyDown_1(object sender, KeyEventArgs e)
        {
            // The empty catch at the end swallows any exception from the lookups or the
            // highlighting. A page with a different layout, or no page at all, makes Enter do
            // nothing, with no message.
            try
            {
                // When the frame has no page yet, Content is null. The next line then throws
                // NullReferenceException, and the catch ends the handler.
                Page pagina = (Page)mainFrame.Content;
                Grid grid = (Grid)pagina.Content;
                // Precondition for search: the page's Content must be a Grid whose first child is
                // a FlowDocumentScrollViewer. Any other root or first child throws
                // InvalidCastException. An empty Grid throws ArgumentOutOfRangeException on
                // Children[0]. Either way the catch absorbs it, so search silently skips such
                // pages.
                FlowDocumentScrollViewer flowDocumentScrollViewer = (FlowDocumentScrollViewer)grid.Children[0];
                FlowDocument flowDocument = flowDocumentScrollViewer.Document;


                // The page and document lookup above runs on every key press in the box. Only
                // Return goes on to search or clear. Other keys just repeat the lookup and, on an
                // unsuitable page, throw into the catch.
                if (e.Key == Key.Return)
                {
                    // An empty string never reaches the search loop. That matters because
                    // LastIndexOf with an empty value would match at every position. An empty box
                    // takes the clearing branch instead.
                    if (textboxProcurar.Text.Length > 0)
                    {
                        string pesquisa = textboxProcurar.Text;

                        // The walk starts at ContentStart and moves forward one context segment at
                        // a time until the document ends.
                        var start = flowDocument.ContentStart;

                        while (start != null)
                        {
                            // GetNextContextPosition stops at the next place where the context
                            // changes: the start or end tag of an element, or the edge of a run of
                            // text. Each start-to-end pair therefore spans either one run of text
                            // or one element boundary.
                            var end = start.GetNextContextPosition(LogicalDirection.Forward);

                            // At ContentEnd there is no next context position, so end is null and
                            // the loop stops here. This break is the only exit, since start is
                            // only ever given the non-null end.
                            if (end == null)
                                break;

                            // The TextRange gives the plain text of this one segment. A segment
                            // over an element boundary carries no run text, so its search finds
                            // nothing.
                            var textRange = new TextRange(start, end);
                            // Every match in each segment is used, from the last to the first:
                            // a highlight splits the run only after the earlier matches, so their
                            // offsets from start stay right. The comparison is case-sensitive.
                            // Searching "ab" in a run "ab ab" highlights characters 3 to 5, then
                            // 0 to 2. Text that crosses two segments, such as a word that is part
                            // bold and part plain, is never matched, because each segment is
                            // searched on its own.
                            var index = textRange.Text.LastIndexOf(pesquisa);
                            while (index >= 0)
                            {
                                // GetPositionAtOffset counts symbols from start. Inside a single
                                // text run each character is one symbol, so a string index equals
                                // a pointer offset. A match at index 3 of length 2 becomes the
                                // positions 3 and 5 symbols after start.
                                var startHighlight = start.GetPositionAtOffset(index);
                                var endHighlight = start.GetPositionAtOffset(index + pesquisa.Length);

                                var textRangeToSearch = new TextRange(startHighlight, endHighlight);
                                // ApplyPropertyValue sets Background on just this range and splits
                                // the surrounding Run where needed. A new brush is created for
                                // each match.
                                textRangeToSearch.ApplyPropertyValue(TextElement.BackgroundProperty, new SolidColorBrush(Colors.Aquamarine));
                                // LastIndexOf(value, startIndex) searches backward, and a match
                                // must fit wholly between 0 and startIndex, so an overlapping
                                // earlier match is not found. Searching "aa" in "aaa" first gives
                                // 1. LastIndexOf("aa", 0) then has one character to look at and
                                // returns -1, so only characters 1 to 3 are highlighted. The index
                                // > 0 test avoids calling LastIndexOf with startIndex -1, which
                                // would throw.
                                index = index > 0 ? textRange.Text.LastIndexOf(pesquisa, index - 1) : -1;



                            }

                            // The walk moves on to the next segment, which begins where this one
                            // ended.
                            start = end;
                        }



                    }
                    else
                    {
                        // Clearing covers the full document, from ContentStart to ContentEnd. No
                        // record of earlier highlight ranges is kept, so there is no narrower
                        // range to reset.
                        TextPointer contentStart = flowDocument.ContentStart;
                        TextPointer contentEnd = flowDocument.ContentEnd;

                        TextRange textRangeToSearch = new TextRange(contentStart, contentEnd);
                        // Transparent is applied to every piece of text in the range, whether or
                        // not a search ever highlighted it.
                        textRangeToSearch.ApplyPropertyValue(TextElement.BackgroundProperty, new SolidColorBrush(Colors.Transparent));


                    }




                }
            }
            catch { }
        }

        /// <summary>
        /// Backspace anywhere in the window that reaches this handler goes back one entry in
        /// `mainFrame`'s journal, which the Navigate calls below fill.
        /// </summary>
        private void Window_KeyDown_1(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Back)
                {
                    // NavigationService.GoBack throws InvalidOperationException when the journal
                    // has no earlier entry, as on the first page shown. The empty catch absorbs
                    // it, so Backspace then does nothing. A page reached again this way is
                    // re-created from its URI unless it sets KeepAlive, so its search highlights
                    // do not survive the round trip.
                    mainFrame.NavigationService.GoBack();
                }
            }
            catch { }

        }

        //MENU NAVEGAÇÃO >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>

        //INTRODUCAO
        private void TreeViewItem_MouseLeftButtonUp_2(object sender, MouseButtonEventArgs e)
        {
            // Bound to the "Belbelix" item under "Introdução". The "Introdução" item itself uses
            // handler _132. Handler numbers do not follow tree order, and MainWindow.xaml binds
            // each item to its handler by name. Renaming a handler means renaming it in the XAML
            // as well.
            mainFrame.Navigate(new Uri("/Pages/Belbelix.xaml", UriKind.Relative));
            // MouseLeftButtonUp bubbles through the visual tree. Marking it handled stops an
            // enclosing tree item's handler from running after this one and navigating the frame
            // to the enclosing topic's page instead.
            e.Handled = true;
        }

        //PERIFERICOS
        private void TreeViewItem_MouseLeftButtonUp_3(object sender, MouseButtonEventArgs e)
        {
            // A relative URI that starts with "/" is resolved from the application root to a page
            // compiled into the application. The path must match the page's .xaml build path,
            // including folder and file name. Each navigation pushes the page being left onto the
            // journal that Backspace uses.
            mainFrame.Navigate(new Uri("/Pages/Perifericos.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_4(object sender, MouseButtonEventArgs e)
        {
            // Like every topic handler here, this one only navigates and marks the click handled.
            // Adding a topic means adding a handler of this shape and binding it to the new tree
            // item in MainWindow.xaml.
            mainFrame.Navigate(new Uri("/Pages/Perifericos_Teclado.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_5(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Perifericos_Mouse.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_6(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Perifericos_Impressao.xaml", UriKind.Relative));
            e.Handled = true;
        }

        //CONTEUDO >>>>>>>>>>>>>>>>>>>>>>>>>>>>

        //CONTEUDOS >>> MEDICOS >>>>>>>>>>>>>>>>
        private void TreeViewItem_MouseLeftButtonUp_7(object sender, MouseButtonEventArgs e)
        {
            // Frame.Navigate is asynchronous: it returns before the new page is loaded, and
            // `mainFrame.Content` changes only when navigation completes. Its bool result, false
            // when navigation is cancelled, is not checked here.
            mainFrame.Navigate(new Uri("/Pages/Conteudo_Medicos.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_8(object sender, MouseButtonEventArgs e)
        {
            // Handlers 8 to 12 each open one page under the Medico_ prefix. Each sets Handled, so
            // an enclosing item's handler cannot override the choice.
            mainFrame.Navigate(new Uri("/Pages/Medico_Acesso.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_9(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Medico_Cadastro.xaml", UriKind.Relative));
            e.Handled = true;

        }

        private void TreeViewItem_MouseLeftButtonUp_10(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Medico_Altera.xaml", UriKind.Relative));
            e.Handled = true;

        }

        private void TreeViewItem_MouseLeftButtonUp_11(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Medico_Excluir.xaml", UriKind.Relative));
            e.Handled = true;

        }

        private void TreeViewItem_MouseLeftButtonUp_12(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Medico_Localizar.xaml", UriKind.Relative));
            e.Handled = true;

        }

        //CONTEUDOS >>> NAVEGANDO >>>>>>>>>>>>>>>>
        private void TreeViewItem_MouseLeftButtonUp_1(object sender, MouseButtonEventArgs e)
        {
            // Handler _1 sits in this group although its number is lowest. As the Belbelix
            // handler's comment notes, the numbers carry no order, and only the name binding in
            // the XAML links a handler to its item.
            mainFrame.Navigate(new Uri("/Pages/Conteudo_Navegador.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_13(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Navegador_Acesso.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_14(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Navegador_Funcionamento.xaml", UriKind.Relative));
            e.Handled = true;
        }

        //CONTEUDOS >>> PACIENTES >>>>>>>>>>>>>>>
        private void TreeViewItem_MouseLeftButtonUp_15(object sender, MouseButtonEventArgs e)
        {
            // Handlers 15 to 21 open the Conteudo_Pacientes page and the pages under the Paciente_
            // prefix. They follow the same navigate-then-handle pattern.
            mainFrame.Navigate(new Uri("/Pages/Conteudo_Pacientes.xaml", UriKind.Relative));
            e.Handled = true;

        }

        private void TreeViewItem_MouseLeftButtonUp_16(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Paciente_Acesso.xaml", UriKind.Relative));
            e.Handled = true;

        }

        private void TreeViewItem_MouseLeftButtonUp_17(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Paciente_Cadastrar.xaml", UriKind.Relative));
            e.Handled = true;

        }

        private void TreeViewItem_MouseLeftButtonUp_18(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Paciente_Editar.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_19(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Paciente_Excluir.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_20(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Paciente_Rapida.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_21(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Paciente_Avancado.xaml", UriKind.Relative));
            e.Handled = true;
        }

        //CONTEUDOS >>> EXAMES >>>>>>>>>>>>>>
        private void TreeViewItem_MouseLeftButtonUp_22(object sender, MouseButtonEventArgs e)
        {
            // Handlers 22 to 43 cover Conteudo_Exames and the pages under the Exame_ prefix. That
            // includes the Exame_Digitalizar pages with their Editando and Visualizando subpages.
            mainFrame.Navigate(new Uri("/Pages/Conteudo_Exames.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_23(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Exame_Acesso.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_24(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Exame_Novo.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_25(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Exame_Digitalizar.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_26(object sender, MouseButtonEventArgs e)
        {
            // The Exame_Digitalizar subpages each get their own handler and their own journal
            // entry. Backspace from one of them returns to the page shown just before it, not
            // necessarily to its parent topic.
            mainFrame.Navigate(new Uri("/Pages/Exame_Digitalizar_Movimentacao.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_27(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Exame_Digitalizar_Posicionando.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_28(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Exame_Digitalizar_Detectar.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_29(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Exame_Digitalizar_Editando.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_30(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Exame_Digitalizar_Editando_Tolerancia.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_31(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Exame_Digitalizar_Editando_Indice.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_32(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Exame_Digitalizar_Editando_Visualizacao.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_33(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Exame_Digitalizar_Editando_Aneis.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_34(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Exame_Digitalizar_Editando_Pupila.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_35(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Exame_Digitalizar_Visualizando.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_36(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Exame_Digitalizar_Visualizando_Escala.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_37(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Exame_Digitalizar_Visualizando_Visualizacao.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_38(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Exame_Digitalizar_Visualizando_Impressao.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_39(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Exame_Digitalizar_Gravando.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_40(object sender, MouseButtonEventArgs e)
        {
            // The Exame_Excluir, Exame_Visualizar, Exame_Painel and Exame_Diagnostico handlers
            // work like the rest. A mistyped path is caught only when the navigation actually
            // runs, not at build time.
            mainFrame.Navigate(new Uri("/Pages/Exame_Excluir.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_41(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Exame_Visualizar.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_42(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Exame_Painel.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_43(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Exame_Diagnostico.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_45(object sender, MouseButtonEventArgs e)
        {
            // Handlers 45 to 52 open the pages under the Laudo_ prefix. Handler _44 is declared
            // further down with an empty body.
            mainFrame.Navigate(new Uri("/Pages/Laudo_Acesso.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_46(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Laudo_Criar.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_47(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Laudo_Edicao_Condicoes.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_48(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Laudo_Edicao_Informacoes.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_49(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Laudo_Edicao_Conclusao.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_50(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Laudo_Exemplo.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_51(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Laudo_Visualizar.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_52(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Laudo_Excluir.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_53(object sender, MouseButtonEventArgs e)
        {
            // Handlers 53 to 61 open Conteudo_Backup and the pages under the Backup_ prefix,
            // including the Backup_Fazendo subpages.
            mainFrame.Navigate(new Uri("/Pages/Conteudo_Backup.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_54(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Backup_Acesso.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_55(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Backup_Fazendo.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_56(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Backup_Fazendo_CD.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_57(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Backup_Fazendo_Formatando.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_58(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Backup_Fazendo_Observacoes.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_59(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Backup_Fazendo_Automatico.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_60(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Backup_Fazendo_Manual.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_61(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Backup_Fazendo_Restaurar.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_62(object sender, MouseButtonEventArgs e)
        {
            // Handlers 62 to 64 open Conteudo_Calibracao and its two Calibracao_ pages.
            mainFrame.Navigate(new Uri("/Pages/Conteudo_Calibracao.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_63(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Calibracao_Acesso.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_64(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Calibracao_Realizando.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_65(object sender, MouseButtonEventArgs e)
        {
            // Handlers 65 to 72 open Conteudo_Ferramentas and the Ferramentas_ pages, including
            // the five Ferramentas_Utilizacao subpages.
            mainFrame.Navigate(new Uri("/Pages/Conteudo_Ferramentas.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_66(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Ferramentas_Acesso.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_67(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Ferramentas_Utilizacao.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_68(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Ferramentas_Utilizacao_Modulo.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_69(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Ferramentas_Utilizacao_Aplicativos.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_70(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Ferramentas_Utilizacao_Dados.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_71(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Ferramentas_Utilizacao_Configuracoes.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_72(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Ferramentas_Utilizacao_Banco.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_73(object sender, MouseButtonEventArgs e)
        {
            // Handlers 73 to 75 open Conteudo_TiposEscalas and the two TipoEscala_ pages.
            mainFrame.Navigate(new Uri("/Pages/Conteudo_TiposEscalas.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_74(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/TipoEscala_Relativa.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_75(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/TipoEscala_Absoluta.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_76(object sender, MouseButtonEventArgs e)
        {
            // Handlers 76 to 95 open the map topics. These are Conteudo_TiposMapas,
            // Conteudo_MapaAxial, Conteudo_MapaRefrativo and the TipoMapa_ pages under them.
            mainFrame.Navigate(new Uri("/Pages/Conteudo_TiposMapas.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_77(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Conteudo_MapaAxial.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_78(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/TipoMapa_Axial_Colorido.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_79(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/TipoMapa_Axial_3D.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_80(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/TipoMapa_Axial_Threshold.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_81(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/TipoMapa_Axial_Tabular.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_82(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/TipoMapa_Axial_Numerico.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_83(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/TipoMapa_Axial_Absoluto.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_84(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/TipoMapa_Diferencial.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_85(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/TipoMapa_Duplo.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_86(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/TipoMapa_Elevacao.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_87(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/TipoMapa_Elevacao_Personalizando.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_88(object sender, MouseButtonEventArgs e)
        {
            // The TipoMapa_Elevacao_Personalizando pages, handlers 88 to 91, are separate pages,
            // so each click replaces the whole frame content.
            mainFrame.Navigate(new Uri("/Pages/TipoMapa_Elevacao_Personalizando_EscalaMaximo.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_89(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/TipoMapa_Elevacao_Personalizando_EscalaCentral.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_90(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/TipoMapa_Elevacao_Personalizando_EscalaSomente.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_91(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/TipoMapa_Elevacao_Personalizando_Raio.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_92(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/TipoMapa_MultiMapas.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_93(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Conteudo_MapaRefrativo.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_94(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/TipoMapa_Refrativo_PSF.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_95(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/TipoMapa_Tangencial.xaml", UriKind.Relative));
            e.Handled = true;
        }

        //CONTEUDOS >>> LENTE >>>>>>>>>>>>>>>>>>
        private void TreeViewItem_MouseLeftButtonUp_96(object sender, MouseButtonEventArgs e)
        {
            // Handlers 96 to 110 open Conteudo_Lente and the pages under the Lente_ prefix.
            mainFrame.Navigate(new Uri("/Pages/Conteudo_Lente.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_97(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Lente_Acesso.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_98(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Lente_Tela.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_99(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Lente_Metodos.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_100(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Lente_Metodos_Caixa.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_101(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Lente_Metodos_Caixa_Cadastro.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_102(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Lente_Metodos_Caixa_Exclui.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_103(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Lente_Metodos_DadosRefracao.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_104(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Lente_Metodos_DadosPrescricao.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_105(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Lente_Mapas.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_106(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Lente_Mapa_Axial.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_107(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Lente_Mapa_Fluoresceina.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_108(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Lente_Grafico_Meridiano.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_109(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Lente_Grafico_Circunferencia.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_110(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Lente_Imprimir.xaml", UriKind.Relative));
            e.Handled = true;
        }

        //CONTEUDOS >>> INDICES >>>>>>>>>>>>>>>>
        private void TreeViewItem_MouseLeftButtonUp_111(object sender, MouseButtonEventArgs e)
        {
            // Handlers 111 to 113 open Conteudo_Indice and the two Indice_ pages.
            mainFrame.Navigate(new Uri("/Pages/Conteudo_Indice.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_112(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Indice_IS.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_113(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Indice_KISA.xaml", UriKind.Relative));
            e.Handled = true;
        }

        //CONTEUDOS >>> ORTOCERATOLOGIA >>>>>>>>
        private void TreeViewItem_MouseLeftButtonUp_114(object sender, MouseButtonEventArgs e)
        {
            // Handlers 114 to 127 open the pages under the Ortoceratologia_ prefix. The
            // Conteudo_Ortoceratologia page is opened by handler _141 further down.
            mainFrame.Navigate(new Uri("/Pages/Ortoceratologia_Modulo.xaml", UriKind.Relative));
            e.Handled = true;

        }

        private void TreeViewItem_MouseLeftButtonUp_115(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Ortoceratologia_Realizando.xaml", UriKind.Relative));
            e.Handled = true;

        }

        private void TreeViewItem_MouseLeftButtonUp_116(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Ortoceratologia_Realizando_Novo.xaml", UriKind.Relative));
            e.Handled = true;

        }

        private void TreeViewItem_MouseLeftButtonUp_117(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Ortoceratologia_Realizando_Digitalizar.xaml", UriKind.Relative));
            e.Handled = true;

        }

        private void TreeViewItem_MouseLeftButtonUp_118(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Ortoceratologia_Realizando_Digitalizar_Movimentacao.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_119(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Ortoceratologia_Realizando_Digitalizar_Posicionando.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_120(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Ortoceratologia_Realizando_Detectar.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_121(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Ortoceratologia_Realizando_Detectar_Editando.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_122(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Ortoceratologia_Realizando_Detectar_DIV.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_123(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Ortoceratologia_Realizando_Visualizando.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_124(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Ortoceratologia_Realizando_Visualizando_Impressao.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_125(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Ortoceratologia_Realizando_Salvando.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_126(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Ortoceratologia_Rever.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_127(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Ortoceratologia_Rever_MapaMultiOrto.xaml", UriKind.Relative));
            e.Handled = true;
        }

        //ANALISES TOPOGRAFICA>>>>>>>>>>>>>>>>>>>
        private void TreeViewItem_MouseLeftButtonUp_128(object sender, MouseButtonEventArgs e)
        {
            // Handlers 128 to 131 open the AT, Saturn32A, Componentes and Reposicao pages.
            mainFrame.Navigate(new Uri("/Pages/AT.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_129(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Saturn32A.xaml", UriKind.Relative));
            e.Handled = true;
        }


        private void TreeViewItem_MouseLeftButtonUp_130(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Componentes.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_131(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Reposicao.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_132(object sender, MouseButtonEventArgs e)
        {
            // Unlike most topic handlers, this one leaves e.Handled false. The mouse-up keeps
            // bubbling to any handler on an enclosing element after the frame has been told to
            // open Introducao.
            mainFrame.Navigate(new Uri("/Pages/Introducao.xaml", UriKind.Relative));
        }

        private void TreeViewItem_MouseLeftButtonUp_133(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Ajuda.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_134(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Avisos.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_135(object sender, MouseButtonEventArgs e)
        {
            // Close() closes this window, which holds the frame, so the help pages close with it.
            // The click is not marked handled, but nothing here runs after Close.
            Close();
        }

        private void TreeViewItem_MouseLeftButtonUp_44(object sender, MouseButtonEventArgs e)
        {

        }

        private void TreeViewItem_MouseLeftButtonUp_136(object sender, MouseButtonEventArgs e)
        {
            // Handlers 136 to 139 open the Conteudo_ section pages. Like _132, they leave
            // e.Handled false, so an enclosing item's handler, if one exists, also runs on the
            // same click.
            mainFrame.Navigate(new Uri("/Pages/Conteudo_Saturn32A.xaml", UriKind.Relative));
        }
        private void TreeViewItem_MouseLeftButtonUp_137(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Conteudo_Operacao.xaml", UriKind.Relative));
        }
        private void TreeViewItem_MouseLeftButtonUp_138(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Conteudo_Laudos.xaml", UriKind.Relative));
        }
        private void TreeViewItem_MouseLeftButtonUp_139(object sender, MouseButtonEventArgs e)
        {
            mainFrame.Navigate(new Uri("/Pages/Conteudo_Utilitarios.xaml", UriKind.Relative));
        }
        private void TreeViewItem_MouseLeftButtonUp_140(object sender, MouseButtonEventArgs e)
        {

        }

        private void TreeViewItem_MouseLeftButtonUp_141(object sender, MouseButtonEventArgs e)
        {
            // Opens Conteudo_Ortoceratologia and, unlike the other Conteudo_ handlers just above,
            // marks the click handled.
            mainFrame.Navigate(new Uri("/Pages/Conteudo_Ortoceratologia.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_142(object sender, MouseButtonEventArgs e)
        {
            // Opens the MapaAjuda page, following the same pattern as the topic handlers.
            mainFrame.Navigate(new Uri("/Pages/MapaAjuda.xaml", UriKind.Relative));
            e.Handled = true;
        }

        private void TreeViewItem_MouseLeftButtonUp_143(object sender, MouseButtonEventArgs e)
        {
            // Opens the Contato page. It leaves e.Handled false, like handlers 132 and 136 to 139.
            mainFrame.Navigate(new Uri("/Pages/Contato.xaml", UriKind.Relative));
        }

        

    }
}
