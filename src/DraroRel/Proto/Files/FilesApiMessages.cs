using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace DraroRel.Proto.Files;

/////////////////////  BADGE IMAGES  /////////////////////

[DebuggerDisplay("{ToString(),nq}")]
public sealed class UploadBadgeImageRequest : IMessage<UploadBadgeImageRequest>, IEquatable<UploadBadgeImageRequest>, IDeepCloneable<UploadBadgeImageRequest>, IBufferMessage
{
	private static readonly MessageParser<UploadBadgeImageRequest> _parser = new(() => new UploadBadgeImageRequest());

	public const int ImageDataFieldNumber = 1;
	public const int FilenameFieldNumber = 2;

	private UnknownFieldSet? _unknownFields;
	private ByteString imageData_ = ByteString.Empty;
	private string filename_ = "";

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public static MessageParser<UploadBadgeImageRequest> Parser => _parser;

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public static MessageDescriptor Descriptor => FilesApiReflection.Descriptor.MessageTypes[9];

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	MessageDescriptor IMessage.Descriptor => Descriptor;

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public UploadBadgeImageRequest()
	{
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public UploadBadgeImageRequest(UploadBadgeImageRequest other) : this()
	{
		imageData_ = other.imageData_;
		filename_ = other.filename_;
		_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public UploadBadgeImageRequest Clone() => new UploadBadgeImageRequest(this);

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public ByteString ImageData
	{
		get => imageData_;
		set => imageData_ = ProtoPreconditions.CheckNotNull(value, "value");
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public string Filename
	{
		get => filename_;
		set => filename_ = ProtoPreconditions.CheckNotNull(value, "value");
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override bool Equals(object? other) => Equals(other as UploadBadgeImageRequest);

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public bool Equals(UploadBadgeImageRequest? other)
	{
		if (other is null)
			return false;
		if (ReferenceEquals(other, this))
			return true;
		if (ImageData != other.ImageData)
			return false;
		if (Filename != other.Filename)
			return false;
		return Equals(_unknownFields, other._unknownFields);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override int GetHashCode()
	{
		var hash = 1;
		if (ImageData.Length != 0)
			hash ^= ImageData.GetHashCode();
		if (Filename.Length != 0)
			hash ^= Filename.GetHashCode();
		if (_unknownFields != null)
			hash ^= _unknownFields.GetHashCode();
		return hash;
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override string ToString() => JsonFormatter.ToDiagnosticString(this);

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	void IBufferMessage.InternalWriteTo(ref WriteContext output)
	{
		if (ImageData.Length != 0)
		{
			output.WriteRawTag(10);
			output.WriteBytes(ImageData);
		}
		if (Filename.Length != 0)
		{
			output.WriteRawTag(18);
			output.WriteString(Filename);
		}
		_unknownFields?.WriteTo(ref output);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public int CalculateSize()
	{
		var size = 0;
		if (ImageData.Length != 0)
			size += 1 + CodedOutputStream.ComputeBytesSize(ImageData);
		if (Filename.Length != 0)
			size += 1 + CodedOutputStream.ComputeStringSize(Filename);
		if (_unknownFields != null)
			size += _unknownFields.CalculateSize();
		return size;
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public void MergeFrom(UploadBadgeImageRequest other)
	{
		if (other == null)
			return;
		if (other.ImageData.Length != 0)
			ImageData = other.ImageData;
		if (other.Filename.Length != 0)
			Filename = other.Filename;
		_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public void MergeFrom(CodedInputStream input) => input.ReadRawMessage(this);

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	void IBufferMessage.InternalMergeFrom(ref ParseContext input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
			if ((tag & 7) == 4)
				return;

			switch (tag)
			{
				case 10:
					ImageData = input.ReadBytes();
					break;
				case 18:
					Filename = input.ReadString();
					break;
				default:
					_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
					break;
			}
		}
	}
}

[DebuggerDisplay("{ToString(),nq}")]
public sealed class UploadBadgeImageResponse : IMessage<UploadBadgeImageResponse>, IEquatable<UploadBadgeImageResponse>, IDeepCloneable<UploadBadgeImageResponse>, IBufferMessage
{
	private static readonly MessageParser<UploadBadgeImageResponse> _parser = new(() => new UploadBadgeImageResponse());

	public const int BadgeImageIdFieldNumber = 1;
	public const int PermanentUrlFieldNumber = 2;

	private UnknownFieldSet? _unknownFields;
	private string badgeImageId_ = "";
	private string permanentUrl_ = "";

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public static MessageParser<UploadBadgeImageResponse> Parser => _parser;

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public static MessageDescriptor Descriptor => FilesApiReflection.Descriptor.MessageTypes[10];

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	MessageDescriptor IMessage.Descriptor => Descriptor;

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public UploadBadgeImageResponse()
	{
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public UploadBadgeImageResponse(UploadBadgeImageResponse other) : this()
	{
		badgeImageId_ = other.badgeImageId_;
		permanentUrl_ = other.permanentUrl_;
		_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public UploadBadgeImageResponse Clone() => new UploadBadgeImageResponse(this);

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public string BadgeImageId
	{
		get => badgeImageId_;
		set => badgeImageId_ = ProtoPreconditions.CheckNotNull(value, "value");
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public string PermanentUrl
	{
		get => permanentUrl_;
		set => permanentUrl_ = ProtoPreconditions.CheckNotNull(value, "value");
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override bool Equals(object? other) => Equals(other as UploadBadgeImageResponse);

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public bool Equals(UploadBadgeImageResponse? other)
	{
		if (other is null)
			return false;
		if (ReferenceEquals(other, this))
			return true;
		if (BadgeImageId != other.BadgeImageId)
			return false;
		if (PermanentUrl != other.PermanentUrl)
			return false;
		return Equals(_unknownFields, other._unknownFields);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override int GetHashCode()
	{
		var hash = 1;
		if (BadgeImageId.Length != 0)
			hash ^= BadgeImageId.GetHashCode();
		if (PermanentUrl.Length != 0)
			hash ^= PermanentUrl.GetHashCode();
		if (_unknownFields != null)
			hash ^= _unknownFields.GetHashCode();
		return hash;
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override string ToString() => JsonFormatter.ToDiagnosticString(this);

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	void IBufferMessage.InternalWriteTo(ref WriteContext output)
	{
		if (BadgeImageId.Length != 0)
		{
			output.WriteRawTag(10);
			output.WriteString(BadgeImageId);
		}
		if (PermanentUrl.Length != 0)
		{
			output.WriteRawTag(18);
			output.WriteString(PermanentUrl);
		}
		_unknownFields?.WriteTo(ref output);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public int CalculateSize()
	{
		var size = 0;
		if (BadgeImageId.Length != 0)
			size += 1 + CodedOutputStream.ComputeStringSize(BadgeImageId);
		if (PermanentUrl.Length != 0)
			size += 1 + CodedOutputStream.ComputeStringSize(PermanentUrl);
		if (_unknownFields != null)
			size += _unknownFields.CalculateSize();
		return size;
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public void MergeFrom(UploadBadgeImageResponse other)
	{
		if (other == null)
			return;
		if (other.BadgeImageId.Length != 0)
			BadgeImageId = other.BadgeImageId;
		if (other.PermanentUrl.Length != 0)
			PermanentUrl = other.PermanentUrl;
		_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public void MergeFrom(CodedInputStream input) => input.ReadRawMessage(this);

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	void IBufferMessage.InternalMergeFrom(ref ParseContext input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
			if ((tag & 7) == 4)
				return;

			switch (tag)
			{
				case 10:
					BadgeImageId = input.ReadString();
					break;
				case 18:
					PermanentUrl = input.ReadString();
					break;
				default:
					_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
					break;
			}
		}
	}
}

/////////////////////  STORAGE INFO  /////////////////////

[DebuggerDisplay("{ToString(),nq}")]
public sealed class GetUserStorageInfoServerRequest : IMessage<GetUserStorageInfoServerRequest>, IEquatable<GetUserStorageInfoServerRequest>, IDeepCloneable<GetUserStorageInfoServerRequest>, IBufferMessage
{
	private static readonly MessageParser<GetUserStorageInfoServerRequest> _parser = new(() => new GetUserStorageInfoServerRequest());

	public const int UserIdFieldNumber = 1;

	private UnknownFieldSet? _unknownFields;
	private long userId_;

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public static MessageParser<GetUserStorageInfoServerRequest> Parser => _parser;

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public static MessageDescriptor Descriptor => FilesApiReflection.Descriptor.MessageTypes[11];

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	MessageDescriptor IMessage.Descriptor => Descriptor;

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public GetUserStorageInfoServerRequest()
	{
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public GetUserStorageInfoServerRequest(GetUserStorageInfoServerRequest other) : this()
	{
		userId_ = other.userId_;
		_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public GetUserStorageInfoServerRequest Clone() => new GetUserStorageInfoServerRequest(this);

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public long UserId
	{
		get => userId_;
		set => userId_ = value;
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override bool Equals(object? other) => Equals(other as GetUserStorageInfoServerRequest);

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public bool Equals(GetUserStorageInfoServerRequest? other)
	{
		if (other is null)
			return false;
		if (ReferenceEquals(other, this))
			return true;
		if (UserId != other.UserId)
			return false;
		return Equals(_unknownFields, other._unknownFields);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override int GetHashCode()
	{
		var hash = 1;
		if (UserId != 0L)
			hash ^= UserId.GetHashCode();
		if (_unknownFields != null)
			hash ^= _unknownFields.GetHashCode();
		return hash;
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override string ToString() => JsonFormatter.ToDiagnosticString(this);

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	void IBufferMessage.InternalWriteTo(ref WriteContext output)
	{
		if (UserId != 0L)
		{
			output.WriteRawTag(8);
			output.WriteInt64(UserId);
		}
		_unknownFields?.WriteTo(ref output);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public int CalculateSize()
	{
		var size = 0;
		if (UserId != 0L)
			size += 1 + CodedOutputStream.ComputeInt64Size(UserId);
		if (_unknownFields != null)
			size += _unknownFields.CalculateSize();
		return size;
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public void MergeFrom(GetUserStorageInfoServerRequest other)
	{
		if (other == null)
			return;
		if (other.UserId != 0L)
			UserId = other.UserId;
		_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public void MergeFrom(CodedInputStream input) => input.ReadRawMessage(this);

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	void IBufferMessage.InternalMergeFrom(ref ParseContext input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
			if ((tag & 7) == 4)
				return;

			if (tag == 8)
				UserId = input.ReadInt64();
			else
				_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
		}
	}
}
