using System.Collections.Generic;
using System.Diagnostics;
using CommunityToolkit.Mvvm.Input;
using ZenriVel.Shows;

namespace ZenriVel.Editor
{
    /// <summary>
    /// One playlist of a show in the editor: its sequences, the ones selected, and the command that
    /// opens a selected sequence in the sequence editor.
    /// </summary>
    public class EditPlaylistViewModel
    {
        private readonly List<Sequence> m_selectedSequences = new();

        public EditPlaylistViewModel(List<Sequence> sequences)
        {
            Sequences = sequences;
            EditSequenceCmd = new RelayCommand(
                () => Process.Start(new ProcessStartInfo(m_selectedSequences[0].FilePath!) { UseShellExecute = true }),
                () => m_selectedSequences.Count == 1);
        }

        public List<Sequence> Sequences { get; }

        /// <summary>Opens the one selected sequence's file with the program the system associates with it.</summary>
        public RelayCommand EditSequenceCmd { get; }

        /// <summary>Applies one change of the selection.</summary>
        public void UpdateSelectedSequences(IEnumerable<Sequence> added, IEnumerable<Sequence> removed)
        {
            foreach (Sequence sequence in removed)
            {
                m_selectedSequences.Remove(sequence);
            }

            m_selectedSequences.AddRange(added);
        }
    }
}
