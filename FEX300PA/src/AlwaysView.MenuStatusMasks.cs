/*
 * Nested enum of AlwaysView menu status bits for visible, active and checked.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.VisualBasic;
using System.Diagnostics.CodeAnalysis;
using DRAVEVIO.DTM500.Library;

namespace FEX300PA
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        internal enum MenuStatusMasks
        {
            /// <summary>
            /// Each value is a distinct power of two, so the bits can be combined: IsVisible |
            /// IsChecked gives 5.
            /// </summary>
            IsVisible = 1,
            IsActive = 2,
            IsChecked = 4,
        }
    }
}
