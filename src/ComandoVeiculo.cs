/*
 * Holds the three geometry values of a vehicle command: an AB polyline, guide line shape
 * information and a boundary polygon. Each setter raises PropertyChanged only when the new value
 * differs from the stored one. The same three values round-trip through custom ISerializable
 * serialization, keyed by their property names. Subclasses extend this by adding a serialization
 * constructor that calls the base one and by overriding GetObjectData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using JetBrains.Annotations;
using Solribex.Mathematics.Model.Geographic;
using Solribex.Maquina.Cadastro.DominioCapacidade.Mensagens.ModuloBase.Trabalhos.Dados;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo
{
    [Serializable]
    public abstract class ComandoVeiculo : ISerializable, INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private GeoPolyLine2D linhaAb;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private InformacaoShapeLinha linhasGuia;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private GeoPolygon2D bordadura;

        protected ComandoVeiculo(
            GeoPolyLine2D linhaAb,
            InformacaoShapeLinha linhasGuia,
            GeoPolygon2D bordadura)
        {
            LinhaAb = linhaAb;
            LinhasGuia = linhasGuia;
            Bordadura = bordadura;
        }

        /// <summary>
        /// Starts from the Zero geometries and an empty shape object, so a parameterless command
        /// never stores the type defaults.
        /// </summary>
        protected ComandoVeiculo()
        {
            LinhaAb = GeoPolyLine2D.Zero;
            LinhasGuia = new InformacaoShapeLinha();
            Bordadura = GeoPolygon2D.Zero;
        }

        /// <summary>
        /// Reads back exactly the keys GetObjectData writes. Because the keys come from nameof,
        /// renaming a property changes its key and stops older serialized data from loading.
        /// </summary>
        protected ComandoVeiculo([NotNull] SerializationInfo info, StreamingContext context)
        {
            LinhaAb = info.GetNotNullValue<GeoPolyLine2D>(nameof(ComandoVeiculo.LinhaAb));
            LinhasGuia = info.GetNotNullValue<InformacaoShapeLinha>(nameof(ComandoVeiculo.LinhasGuia));
            Bordadura = info.GetNotNullValue<GeoPolygon2D>(nameof(ComandoVeiculo.Bordadura));
        }

        /// <summary>
        /// Keeps subscribers out of the serialized state, so a deserialized command starts with no
        /// handlers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        [Display(Name = "Linha AB")]
        public GeoPolyLine2D LinhaAb
        {
            get => linhaAb;
            set
            {
                // Returning early on an equal value means bindings are not notified for no-op
                // assignments.
                if (EqualityComparer<GeoPolyLine2D>.Default.Equals(linhaAb, value))
                {
                    return;
                }

                linhaAb = value;
                // Raised after the field is assigned, so handlers read the new value.
                RaisePropertyChanged(PropertyChangeArgsCache.LinhaAb);
            }
        }

        [Display(Name = "Linhas Guia")]
        public InformacaoShapeLinha LinhasGuia
        {
            get => linhasGuia;
            set
            {
                // Static object.Equals treats two nulls as equal and one null as different;
                // otherwise it defers to the value's own Equals.
                if (Equals(linhasGuia, value))
                {
                    return;
                }

                linhasGuia = value;
                RaisePropertyChanged(PropertyChangeArgsCache.LinhasGuia);
            }
        }

        [Display(Name = "Poligono")]
        public GeoPolygon2D Bordadura
        {
            get => bordadura;
            set
            {
                if (EqualityComparer<GeoPolygon2D>.Default.Equals(bordadura, value))
                {
                    return;
                }

                bordadura = value;
                RaisePropertyChanged(PropertyChangeArgsCache.Bordadura);
            }
        }

        /// <summary>
        /// Forwards to the protected virtual, so a subclass override that calls base writes these
        /// three keys along with its own.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this.GetObjectData(info, context);
        }

        protected virtual void GetObjectData([NotNull] SerializationInfo info, StreamingContext context)
        {
            Requires.NotNull(info, nameof(info));
            info.AddValue<GeoPolyLine2D>(nameof(ComandoVeiculo.LinhaAb), this.LinhaAb);
            info.AddValue<InformacaoShapeLinha>(nameof(ComandoVeiculo.LinhasGuia), this.LinhasGuia);
            info.AddValue<GeoPolygon2D>(nameof(ComandoVeiculo.Bordadura), this.Bordadura);
        }

        [DebuggerNonUserCode]
        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The null-conditional call is a no-op with no subscribers.
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
