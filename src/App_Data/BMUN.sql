CREATE TABLE PayloadResponses (
  MessageDateTime DATETIME NOT NULL,
  MessageState INTEGER NOT NULL
);
